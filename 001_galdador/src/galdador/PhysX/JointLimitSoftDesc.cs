/*
 * Holds a soft joint limit descriptor with value, restitution, spring and damping fields, read and
 * written through a data pointer that CommonValue sets up. Unlike the other descriptor wrappers
 * here, it keeps no change callback, so edits only touch the descriptor itself. The overloaded
 * constructors fill a leading run of fields and leave the rest as the implicit base construction
 * left them. SetToDefault and IsValid defer to Module1.
 */
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    ///  Soft joint limit description.
    /// </summary>
    public partial class JointLimitSoftDesc : CommonValue<NxJointLimitSoftDesc>
    {
        /// <summary>
        /// Each field-filling constructor sets the flag as its last step. If a field write throws
        /// before that, the finally block calls base.Dispose(true) before the exception leaves the
        /// constructor.
        /// </summary>
        public unsafe JointLimitSoftDesc(float Value, float Restitution, float Spring, float Damping)
        {
            bool disposing = false;
            try
            {
                data->value = Value;
                data->restitution = Restitution;
                data->spring = Spring;
                data->damping = Damping;
                disposing = true;
            }
            finally
            {
                if (disposing == false) base.Dispose(true);
            }
        }
        /// <summary>
        /// Spring is set here but damping is not, so damping keeps whatever the implicit base
        /// constructor left in it.
        /// </summary>
        public unsafe JointLimitSoftDesc(float Value, float Restitution, float Spring)
        {
            bool disposing = false;
            try
            {
                data->value = Value;
                data->restitution = Restitution;
                data->spring = Spring;
                disposing = true;
            }
            finally
            {
                if (disposing == false) base.Dispose(true);
            }
        }
        public unsafe JointLimitSoftDesc(float Value, float Restitution)
        {
            bool disposing = false;
            try
            {
                data->value = Value;
                data->restitution = Restitution;
                disposing = true;
            }
            finally
            {
                if (disposing == false) base.Dispose(true);
            }
        }
        public unsafe JointLimitSoftDesc(float Value)
        {
            bool disposing = false;
            try
            {
                data->value = Value;
                disposing = true;
            }
            finally
            {
                if (disposing == false) base.Dispose(true);
            }
        }
        public JointLimitSoftDesc() { }
        /// <summary>
        /// Passes the original's data pointer to the base constructor. A null Original throws
        /// NullReferenceException while that argument is evaluated, before the base constructor
        /// runs.
        /// </summary>
        public unsafe JointLimitSoftDesc(JointLimitSoftDesc Original) : base(Original.data) { }
        /// <summary>
        /// Goes through the copy constructor above, which hands this instance's data pointer to the
        /// base.
        /// </summary>
        public JointLimitSoftDesc Clone() { return new JointLimitSoftDesc(this); }

        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.NxJointLimitSoftDesc_isValid(data);
            }
        }

        public unsafe void SetToDefault()
        {
            // No callback fires after the reset, unlike SetToDefault in JointLimitDesc, MotorDesc
            // and SpringDesc.
            Module1.NxJointLimitSoftDesc_setToDefault(data);
        }
        [MyDocAttr(typeof(NxJointLimitSoftDesc), "value", false)]
        public unsafe float Value
        {
            get { return data->value; }
            set
            {
                data->value = value;
            }
        }
        [MyDocAttr(typeof(NxJointLimitSoftDesc), "restitution", false)]
        public unsafe float Restitution
        {
            get { return data->restitution; }
            set
            {
                data->restitution = value;
            }
        }
        [MyDocAttr(typeof(NxJointLimitSoftDesc), "spring", false)]
        public unsafe float Spring
        {
            get { return data->spring; }
            set
            {
                data->spring = value;
            }
        }
        [MyDocAttr(typeof(NxJointLimitSoftDesc), "damping", false)]
        public unsafe float Damping
        {
            get { return data->damping; }
            set
            {
                data->damping = value;
            }
        }
    }
}

/*
 * Wraps a native joint limit descriptor reached through a pointer and exposes its value,
 * restitution and hardness fields as properties. Every write, including a reset to defaults, is
 * followed by a call to the change callback given at construction, so the owner learns that the
 * descriptor was edited. Validity checks and resets go through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    ///  Describes the limits for a joint.
    /// </summary>
    public partial class JointLimitDesc : ChangableValue<NxJointLimitDesc>
    {
        /// <summary>
        /// Internal, so only code in this assembly can bind a wrapper to an existing descriptor
        /// pointer and its change callback.
        /// </summary>
        internal unsafe JointLimitDesc(ChangedDelegate OnChanged, NxJointLimitDesc* desc) :
            base(OnChanged, desc) { }

        [Obsolete("Use JointLimitDesc::CopyFrom instead.")]
        public JointLimitDesc Copy(JointLimitDesc From) { return CopyFrom(From); }
        public JointLimitDesc Clone() { return new JointLimitDesc(this); }

        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.NxJointLimitDesc_isValid(data);
            }
        }

        public unsafe void SetToDefault()
        {
            Module1.NxJointLimitDesc_setToDefault(data);
            // When no callback was given this check fails, and the reset only alters the
            // descriptor in place.
            if (OnChanged != null) OnChanged(data);
        }
        [MyDocAttr(typeof(NxJointLimitDesc), "value", false)]
        public unsafe float Value
        {
            get { return data->value; }
            set
            {
                data->value = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
        [MyDocAttr(typeof(NxJointLimitDesc), "restitution", false)]
        public unsafe float Restitution
        {
            get { return data->restitution; }
            set
            {
                data->restitution = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
        [MyDocAttr(typeof(NxJointLimitDesc), "hardness", false)]
        public unsafe float Hardness
        {
            get { return data->hardness; }
            set
            {
                data->hardness = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
    }
}

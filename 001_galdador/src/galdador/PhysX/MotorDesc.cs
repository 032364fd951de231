/*
 * Wraps a native motor descriptor behind a pointer and exposes target velocity, maximum force and
 * a free-spin flag. Each write and each reset to defaults calls the change callback supplied at
 * construction, when one is present, so the owner learns of the edit. Validity checks and default
 * values come from Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    ///  Motor  description.
    /// </summary>
    public partial class MotorDesc : ChangableValue<NxMotorDesc>
    {
        internal unsafe MotorDesc(ChangedDelegate OnChanged, NxMotorDesc* desc) :
            base(OnChanged, desc) { }

        [Obsolete("Use MotorDesc::CopyFrom instead.")]
        public MotorDesc Copy(MotorDesc From) { return CopyFrom(From); }
        public MotorDesc Clone() { return new MotorDesc(this); }

        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.NxMotorDesc_isValid(data);
            }
        }

        public unsafe void SetToDefault()
        {
            Module1.NxMotorDesc_setToDefault(data);
            if (OnChanged != null) OnChanged(data);
        }
        [MyDocAttr(typeof(NxMotorDesc), "velTarget", false)]
        public unsafe float VelTarget
        {
            get { return data->velTarget; }
            set
            {
                data->velTarget = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
        [MyDocAttr(typeof(NxMotorDesc), "maxForce", false)]
        public unsafe float MaxForce
        {
            get { return data->maxForce; }
            set
            {
                data->maxForce = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
        [MyDocAttr(typeof(NxMotorDesc), "freeSpin", false)]
        public unsafe bool FreeSpin
        {
            // The native flag is an integer, and any nonzero value reads as true, so a stored 2
            // reports true.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return (data->freeSpin != 0); }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Only 0 or 1 is ever written here, and the U1 attribute marshals the bool as a
                // single byte.
                data->freeSpin = ((value == false) ? 0 : 1);
                if (OnChanged != null) OnChanged(data);
            }
        }
    }
}

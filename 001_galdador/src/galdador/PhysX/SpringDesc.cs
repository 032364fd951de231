/*
 * Wraps a native spring descriptor behind a pointer and exposes spring, damper and target value as
 * floats. Every setter and SetToDefault write into the descriptor first and then call the change
 * callback given at construction, if any, so the callback sees the updated data. IsValid asks
 * Module1 to check the current fields.
 */
using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    ///  Spring description.
    /// </summary>
    public partial class SpringDesc : ChangableValue<NxSpringDesc>
    {
        /// <summary>
        /// Internal, so only this assembly can bind a wrapper to a descriptor pointer and a
        /// callback.
        /// </summary>
        internal unsafe SpringDesc(ChangedDelegate OnChanged, NxSpringDesc* desc) :
            base(OnChanged, desc) { }

        /// <summary>
        /// Marked obsolete but still works by returning CopyFrom's result for the same source.
        /// </summary>
        [Obsolete("Use SpringDesc::CopyFrom instead.")]
        public SpringDesc Copy(SpringDesc From) { return CopyFrom(From); }
        public SpringDesc Clone() { return new SpringDesc(this); }

        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return Module1.NxSpringDesc_isValid(data);
            }
        }

        public unsafe void SetToDefault()
        {
            Module1.NxSpringDesc_setToDefault(data);
            if (OnChanged != null) OnChanged(data);
        }
        [MyDocAttr(typeof(NxSpringDesc), "spring", false)]
        public unsafe float Spring
        {
            get { return data->spring; }
            set
            {
                data->spring = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
        [MyDocAttr(typeof(NxSpringDesc), "damper", false)]
        public unsafe float Damper
        {
            get { return data->damper; }
            set
            {
                data->damper = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
        [MyDocAttr(typeof(NxSpringDesc), "targetValue", false)]
        public unsafe float TargetValue
        {
            get { return data->targetValue; }
            set
            {
                data->targetValue = value;
                if (OnChanged != null) OnChanged(data);
            }
        }
    }
}

/*
 * Descriptor whose properties read the fields of a native linear kernel descriptor straight from
 * the data buffer at fixed byte offsets. Validation and resetting to defaults are delegated to
 * Module1 functions that work on the same buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// ForceFieldLinearKernel descriptor.
    /// </summary>
    public partial class ForceFieldLinearKernelDesc : ParamsStruct
    {

        /// <summary>
        /// Initializes an instance of ForceFieldLinearKernelDesc.
        /// </summary>
        public ForceFieldLinearKernelDesc()
            : base()
        {
        }
        /// <summary>
        /// The native check runs on the current buffer contents, so it reflects writes such as
        /// those made through TorusRadius.
        /// </summary>
        public bool IsValid { get { unsafe { return Module1.NxForceFieldLinearKernelDesc_isValid((NxForceFieldLinearKernelDesc*)data); } } }
        public void SetToDefault()
        {
            unsafe {Module1.NxForceFieldLinearKernelDesc_setToDefault((NxForceFieldLinearKernelDesc*)data); };
        }

        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "constant", false)]
        public unsafe Vector3 Constant { get { unsafe { return *((Vector3*)(data)); } } }
        /// <summary>
        /// Offset 0x0c (12) comes right after the three floats of Constant. The 3x3 matrix takes 36
        /// bytes, so PositionTarget starts at 12 + 36 = 48 (0x30).
        /// </summary>
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "positionMultiplier", false)]
        public unsafe Matrix3 PositionMultiplier { get { return Module1.ToXna((NxMat33*)(data + 0x0c)); } }
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "positionTarget", false)]
        public unsafe Vector3 PositionTarget { get { unsafe { return Helper.ReinterpretCast<Vector3>(data, 0x30); } } }
        /// <summary>
        /// VelocityMultiplier sits at 0x3c = 48 + 12, right after PositionTarget, and
        /// VelocityTarget follows at 60 + 36 = 96.
        /// </summary>
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "velocityMultiplier", false)]
        public unsafe Matrix3 VelocityMultiplier { get { unsafe { return Module1.ToXna((NxMat33*)(data + 0x3c)); } } }
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "velocityTarget", false)]
        public unsafe Vector3 VelocityTarget { get { unsafe { return *(Vector3*)(data + 96); } } }
        /// <summary>
        /// TorusRadius is the only property here with a setter. It writes the float at offset 108
        /// (96 + 12) in place. The falloff vectors follow at 112 and 124, and Noise at 136.
        /// </summary>
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "torusRadius", false)]
        public unsafe float TorusRadius { get { unsafe { return *(float*)(data + 108); } } set { unsafe { *(float*)(data + 108) = value; } } }
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "falloffLinear", false)]
        public unsafe Vector3 FalloffLinear { get { unsafe { return Helper.ReinterpretCast<Vector3>(data, 112); } } }
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "falloffQuadratic", false)]
        public unsafe Vector3 FalloffQuadratic { get { unsafe { return Helper.ReinterpretCast<Vector3>(data, 124); } } }
        [MyDocAttr(typeof(NxForceFieldLinearKernelDesc), "noise", false)]
        public unsafe Vector3 Noise { get { unsafe { return Helper.ReinterpretCast<Vector3>(data, 136); } } }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool manual)
        {
            // Manual and finalizer disposal both only forward the flag to ParamsStruct.
            if (manual)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}

/*
 * Pulley joint wrapper that retypes the base joint pointer and can hold a motor descriptor proxy.
 * Explicit disposal deletes that proxy and clears the field, then runs base disposal. The
 * finalizer path runs an empty step and then base disposal, so it never touches the proxy.
 */
using System;
using Microsoft.Xna.Framework;
using Native = NxPulleyJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A dual hinge joint with movement along a line.
    /// 
    /// @see NxPulleyJointDesc
    /// </summary>
    public class PulleyJoint : Joint
    {
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        unsafe internal Native* GetNx() {
            return (Native*)base.ptr;
        }
        unsafe internal PulleyJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            :base(Scene,ptr, Desc)
        {
        }

        /// <summary>
        /// Null unless assigned. When set, it is deleted and cleared on explicit disposal.
        /// </summary>
        internal MotorDesc proxyMotor;

        private void UniversalDispose()
        {
            // The null check plus reset turn a second call into a no-op for this field.
            if (this.proxyMotor != null)
            {
                this.proxyMotor.DeleteSelf();
                this.proxyMotor = null;
            }
        }

        private void UnsafeDispose()
        {
        }

        #region IDisposable methods

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The finally makes base disposal run even if deleting the proxy throws.
            if (disposing)
            {
                try
                {
                    this.UniversalDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.UnsafeDispose();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion
    }
}

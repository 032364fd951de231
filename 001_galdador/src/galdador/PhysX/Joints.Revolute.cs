/*
 * Revolute joint wrapper that retypes the base joint pointer and can hold spring, motor and limit
 * descriptor proxies. Explicit disposal deletes each proxy that is set and clears its field, then
 * runs base disposal. The finalizer path runs an empty step and base disposal, leaving the proxies
 * alone.
 */
using System;
using Microsoft.Xna.Framework;
using Native = NxRevoluteJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A constraint that allows relative rotation between two bodies about the anchor.
    /// 
    /// @see NxRevoluteJointDesc
    /// </summary>
    public class RevoluteJoint : Joint
    {
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        unsafe internal Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        unsafe internal RevoluteJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }

        /// <summary>
        /// Each of these three proxies is either null or deleted during explicit disposal.
        /// </summary>
        internal SpringDesc proxySpring;
        internal MotorDesc proxyMotor;
        internal JointLimitPairDesc proxyLimits;

        private void UniversalDispose()
        {
            // The proxies are handled in a fixed order: spring, motor, limits. If one DeleteSelf
            // throws, the later ones are skipped, but the finally in Dispose still runs base
            // disposal. Clearing each field lets a repeated call skip what is already gone.
            if (this.proxySpring != null)
            {
                this.proxySpring.DeleteSelf();
                this.proxySpring = null;
            }
            if (this.proxyMotor != null)
            {
                this.proxyMotor.DeleteSelf();
                this.proxyMotor = null;
            }
            if (this.proxyLimits != null)
            {
                this.proxyLimits.DeleteSelf();
                this.proxyLimits = null;
            }
        }

        /// <summary>
        /// Has an empty body, so finalization adds nothing before the base Dispose.
        /// </summary>
        private void UnsafeDispose()
        {
        }

        #region IDisposable methods

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing explicitly, and the base Dispose runs on
            // both paths from a finally.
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

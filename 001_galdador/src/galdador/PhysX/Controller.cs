/*
 * Base managed wrapper for a native character controller, tied to the controller manager passed in
 * at construction, and holding user data plus native callback and root pointers. The constructor
 * registers with that manager and disposes the half-built wrapper if registration fails. Dispose
 * takes the managed cleanup path on explicit disposal and the unmanaged path on finalization, and
 * each path ends in the base Dispose.
 */
using System;
using Microsoft.Xna.Framework;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
    /// <summary>
    /// This is the interface class for characters using the SDK's internal character control.
    /// 
    /// @see NxControllerManager NxControllerDesc NxControllerFilters
    /// </summary>
    unsafe public partial class Controller : ControllerBase
    {
        /// <summary>
        /// Backing field for the read-only UserData property; this class has no public setter for
        /// it.
        /// </summary>
        internal object userData;
        internal giNxUserControllerHitReport* callbackptr;
        internal RootNode* rootptr;

        internal unsafe Controller(ControllerManager containingControllerMgr, Scene scene, NxController* ptr)
            : base(ptr)
        {
            // Stays true if Register throws, so the finally disposes the wrapper before the
            // exception propagates.
            bool destroyobject = true;
            try
            {
                Register(containingControllerMgr);
                // Set after registration, so a wrapper that registered successfully starts with no
                // native callback.
                this.callbackptr = null;
                destroyobject = false;
            }
            finally
            {
                if (destroyobject)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Userdata to be attached to the controller
        /// </summary>
        public object UserData { get { return userData; } }


        #region IDisposable methods

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Explicit disposal runs UniversalDispose. A finalizer call runs UnsafeDispose
            // instead. Both are followed by the base Dispose in a finally.
            if (disposing)
            {
                try
                {
                    UniversalDispose();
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
                    UnsafeDispose();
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

/*
 * Owns a native controller manager created from the physics allocator, and tracks its controllers
 * through a linked list headed by First plus a read-only collection view. The CreateController
 * overloads hand this manager to NativeManager, which builds the controller. Explicit disposal
 * nulls the data pointer first, disposes controllers until the list is empty, disposes the view,
 * and then releases the native manager. Finalization only releases the native manager.
 */
using System;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// This is the interface class for an object to manage a set of character controllers.
    /// 
    /// @see NxController
    /// 
    /// @see NxCapsuleController NxBoxController NxCapsuleControllerDesc NxCapsuleControllerDesc NxUserControllerHitReport
    /// </summary>
    public unsafe class ControllerManager : ControllerManagerBase
    {
        /// <summary>
        /// Head of the controller list. The dispose loop expects that disposing the head node
        /// unlinks it and moves First forward.
        /// </summary>
        internal ControllerListNode First;

        /// <summary>
        /// View over this manager's controllers. It is set to null during disposal, so Controllers
        /// returns null afterwards.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<Controller> controllerList;

        /// <summary>
        /// Constructor.
        /// 
        /// @see NxController
        /// </summary>
        internal ControllerManager(Physics physics)
            : base(Module1.NxCreateControllerManager(Physics.userAllocator))
        {
            // If building the list view throws, the finally disposes the manager, which releases
            // the native manager created in the base constructor call.
            bool destroyobject = true;
            try
            {
                controllerList = new ControllerList(this);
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

        private void UniversalDispose()
        {
            // The pointer is copied before data is cleared. The release call below still gets it,
            // and a repeated dispose fails the null check and does nothing.
            NxControllerManager* ptr = data;
            if (ptr != null)
            {
                this.data = null;

                // A do-while runs at least once. When First is already null, the cast gives null
                // and nothing is disposed. Each node's Dispose has to unlink it from First, or
                // this loop keeps seeing the same node.
                do
                {
                    var item = First as IDisposable;
                    if (item != null)
                    {
                        item.Dispose();
                    }
                } while (First != null);

                // The view is disposed only if it implements IDisposable; either way the field is
                // cleared.
                var disposablelist = controllerList as IDisposable;
                if (disposablelist != null)
                {
                    disposablelist.Dispose();
                }
                controllerList = null;

                Module1.NxReleaseControllerManager(ptr);
                // Reads data again after the controllers were disposed. If anything assigned it
                // during that work, that manager is released too.
                NxControllerManager* preptr = data;
                if (preptr != null)
                {
                    Module1.NxReleaseControllerManager(preptr);
                }
            }
        }

        private void UnsafeDispose()
        {
            // Finalizer path: touches no managed objects, and only releases the native manager if
            // data is still set.
            NxControllerManager* ptr = data;
            if (ptr != null)
            {
                Module1.NxReleaseControllerManager(ptr);
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Controller> Controllers
        {
            get { return controllerList; }
        }

        /// <summary>
        /// The overload is chosen by descriptor type: a capsule descriptor yields a
        /// CapsuleController, a box descriptor a BoxController.
        /// </summary>
        public CapsuleController CreateController(Scene Scene, CapsuleControllerDesc Desc)
        {
            return NativeManager.CreateCapsuleController(this, Scene, Desc);
        }

        public BoxController CreateController(Scene Scene, BoxControllerDesc Desc)
        {
            return NativeManager.CreateBoxController(this, Scene, Desc);
        }

        #region IDisposable methods

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Explicit disposal runs the full managed cleanup, while finalization runs only the
            // native release. The base Dispose follows in a finally on both paths.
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

/*
 * Managed wrapper for a native height field that registers itself with the Physics object passed
 * to its constructor. If registration throws, the constructor disposes the wrapper before the
 * exception propagates. Explicit disposal runs the managed cleanup step and then the base Dispose,
 * while finalization goes straight to the base Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    public partial class HeightField : HeightFieldBase
    {
        unsafe internal HeightField(Physics physics, NxHeightField* ptr)
            : base(ptr)
        {
            // Cleared only after Register returns, so any exception from Register leads to
            // disposal in the finally.
            bool destroyobject = true;
            try
            {
                this.Register(physics);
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

        #region IDisposable methods

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // UniversalDispose is not called on the finalizer path. The try/finally ensures
            // base.Dispose(true) runs even if that step throws.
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
                base.Dispose(false);
            }
        }
        #endregion
    }
}

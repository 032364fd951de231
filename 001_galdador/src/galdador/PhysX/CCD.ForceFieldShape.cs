/*
 * Managed wrapper for a box force field shape, exposing the pointer held by the base class retyped
 * as the native box type. Disposal runs an empty local cleanup step and then always passes the
 * same flag to the base Dispose.
 */
using Native = NxBoxForceFieldShape;

namespace galdador.PhysX
{
    /// <summary>
    /// A shape to affect a ForceField
    /// </summary>
    public class BoxForceFieldShape : ForceFieldShape
    {
        /// <summary>
        /// Casts the base pointer without any type check. This is correct because Wrap creates this
        /// class only after the native box test returned non-null.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }
        unsafe internal Native* GetNx() { return (Native*)base.ptr; }
        internal unsafe BoxForceFieldShape(NxForceFieldShape* ptr)
            : base(ptr)
        {
        }

        private void UniversalDispose()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The try/finally keeps base disposal running even if the local step throws.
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
    }
}

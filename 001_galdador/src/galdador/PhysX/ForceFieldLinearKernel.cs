/*
 * Typed view of a linear force field kernel. It reinterprets the base pointer as the linear native
 * type, finds the managed wrapper for a native pointer, and exposes the owning Scene.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    public partial class ForceFieldLinearKernel : ForceFieldKernel
    {
        internal unsafe NxForceFieldLinearKernel* ptr { get { return (NxForceFieldLinearKernel*)(base.ptr); } }
        internal unsafe NxForceFieldLinearKernel* GetNx() { return (NxForceFieldLinearKernel*)base.ptr; }


        /// <summary>
        /// Reads the 32-bit value at byte offset 4 of the native object and looks it up through
        /// CastUserDataOrNull. A null pointer, or a match of another kernel type, yields null.
        /// </summary>
        internal unsafe static ForceFieldLinearKernel CastOrNull(NxForceFieldLinearKernel* ptr)
        {
            if (ptr != null)
                return ForceFieldKernel.CastUserDataOrNull(*(int*)(((byte*)ptr) + 4)) as ForceFieldLinearKernel;
            return null;
        }

        /// <summary>
        /// Gets Scene, associated with this kernel.
        /// </summary>
        public Scene Scene { get { return Owner; } }

        #region IDisposable Members

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool manual)
        {
            if (manual)
            {
                try
                {
                    // Runs inside try so that base.Dispose(true) in the finally block still runs
                    // if OnDispose throws.
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }


        #endregion
    }
}

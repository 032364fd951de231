/*
 * Wraps the native results of a scene sweep query: a native hit array plus a holder that keeps a
 * GCHandle to managed user data. Both dispose paths free the handle, delete the native memory and
 * null the pointers, then hand off to the base class.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX {
    //object that handles the results of a native NxScene query
    [DefaultMember("Item")]
    public class SweepQueryHits : SweepQueryHitsBase {
        internal unsafe NxSweepQueryHit* items;
        /// <summary>
        /// The holder's item field holds a GCHandle as an integer. It is converted back to free it,
        /// then zeroed before the holder is deleted.
        /// </summary>
        internal unsafe UserDataHolder* userdata;

        private void GeneratedMethodClosure() {
            GeneratedMethod();
        }

        private unsafe void GeneratedMethod() {
            Module1.delete(items);
            items = null;
            UserDataHolder* holder = userdata;
            if (holder != null) {
                IntPtr handle = new IntPtr(holder->item);
                GCHandle gCHandle = (GCHandle)handle;
                gCHandle.Free();
                holder->item = 0;
                Module1.delete(holder);
            }
            // With both pointers cleared, a repeated dispose finds no holder to free.
            userdata = null;
        }
        /// <summary>
        /// Stores the count as a 32-bit int at byte offset 4 of the base pointer. The cast keeps
        /// the bits, so values above int.MaxValue read back negative as int.
        /// </summary>
        internal unsafe void SetCount(uint count) {
            *(int*)((byte*)ptr + 4) = (int)count;
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a) {
            // The finally blocks run base.Dispose even if releasing the native memory throws.
            if (a) {
                try {
                    GeneratedMethodClosure();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    GeneratedMethod();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
}

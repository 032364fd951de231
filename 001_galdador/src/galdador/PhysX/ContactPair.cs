using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX {
    /// <summary>
    /// A simple struct to provide information about a collision between two shapes.
    /// </summary>
    public class ContactPair : ContactPairBase {
        internal unsafe ContactPair(NxContactPair* data) : base(data) {
        }

        /// <summary>
        /// Every iterator handed out by CreateStreamIterator is kept here so that disposing the
        /// pair releases it. The list is null until the first call.
        /// </summary>
        private List<ContactStreamIterator> iterators;

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a) {
            // Only explicit disposal releases the tracked iterators. The finalizer path leaves
            // them alone.
            if (a) {
                try {
                    GeneratedMethodClosure();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(a);
            }
        }
        private unsafe void GeneratedMethodClosure() {
            if (iterators != null) {
                for (int i = 0; i < iterators.Count; i++) {
                    // Iterators whose data is already null are skipped.
                    if (iterators[i].data != null) {
                        iterators[i].Dispose();
                    }
		        }
                IDisposable disposable = iterators as IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                }
                // Dropping the list makes a second Dispose a no-op.
                iterators = null;
            }
        }

        /// <summary>
        /// This holds the combined normal force that has been applied over the timestep between NX_CONTACTPAIR_HEADER::shapes[0] and NX_CONTACTPAIR_HEADER::shapes[1]. Make sure the pair is actually a valid pair before accessing this.
        /// </summary>
        public unsafe Vector3 SumNormalForce {
            // SumNormalForce at byte 12 and SumFrictionForce at byte 24 are 12 bytes apart, one
            // three-float vector each.
            get { return Module1.ToXna((NxVec3*)((byte*)data + 12)); }
        }

        /// <summary>
        /// This holds the combined friction force that has been applied over the timestep. Make sure the pair is actually a valid pair before accessing this.
        /// </summary>
        public unsafe Vector3 SumFrictionForce {
            get { return Module1.ToXna((NxVec3*)((byte*)data + 24)); }
        }

        /// <summary>
        /// This is set to true if the first shape of the pair was deleted from SDK.
        /// </summary>
        public unsafe bool IsDeletedFirst {
            // Bytes 36 and 37 hold the two deleted flags, and any nonzero byte reads as true.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return *((byte*)data + 36) != 0; }
        }

        /// <summary>
        /// This is set to true if the second shape of the pair was deleted from SDK.
        /// </summary>
        public unsafe bool IsDeletedSecond {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return *((byte*)data + 37) != 0; }
        }

        /// <summary>
        /// Creates an iterator to iterate over the contact point data.
        /// </summary>
        /// <returns>An iterator, newed using operator new.</returns>
        /// <remarks>
        /// <para>
        /// WARNING: It is not legal to call any PhysX API functions on the same scene, until the iterator has been freed.
        /// </para>
        /// </remarks>
        public unsafe ContactStreamIterator CreateStreamIterator() {
            if (iterators == null) {
                iterators = new List<ContactStreamIterator>();
            }
            // Each call builds a new iterator over the pointer stored at byte 8 of the pair and
            // tracks it. Repeated calls accumulate iterators until the pair is disposed.
            ContactStreamIterator iterator = new ContactStreamIterator(*(uint**)((byte*)data + 8));
            iterators.Add(iterator);
            return iterator;
        }
    }
}

/*
 * Managed wrapper for a cooked native triangle mesh that registers itself with its Physics object
 * at construction. Submeshes hands out a struct holding the mesh pointer, whose two-argument
 * indexer builds ProxySubmesh values from a submesh index and an internal array kind.
 * MassInformation returns a struct of mass, local inertia and local center of mass. Disposal calls
 * the managed cleanup only when disposing explicitly, and then always the base Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	/// <summary>
	/// Represents an instance of a TriangleMesh.
	/// 
	/// A Triangle mesh is the result of a cooking a set of triangles.</summary>
	unsafe public partial class TriangleMesh : TriangleMeshBase
    {
        internal unsafe TriangleMesh(Physics Physics, NxTriangleMesh* data)
            : base(data)
        {
            // Registration is attempted inside try. If it throws, the flag is still true and the
            // finally disposes the wrapper before the exception escapes.
            bool destroyobject = true;
            try
            {
                this.Register(Physics);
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
        /// The returned value carries only the raw pointer and holds no reference to this wrapper
        /// object.
        /// </summary>
        public ProxySubmeshes Submeshes
        {
            get
            {
                ProxySubmeshes result;
                // Setting the one field makes the uninitialized local fully assigned, so it can be
                // returned without a constructor call.
                result.ptr = this.data;
                return result;
            }
        }

        public ProxyMassInformation MassInformation
        {
            get
            {
                // Each read of this property creates a new struct.
                ProxyMassInformation result = new ProxyMassInformation(this.data);
                return result;
            }
        }

        #region IDisposable methods

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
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

        /// <summary>
        /// Names one submesh array through mesh pointer, index and array kind. Constructing it
        /// makes no native call.
        /// </summary>
        public struct ProxySubmesh
        {
            internal unsafe NxTriangleMesh* ptr;
            internal uint idx;
            internal NxInternalArray internalarray;

            internal unsafe ProxySubmesh(NxTriangleMesh* ptr, uint idx, InternalArrays internalarray)
            {
                this.ptr = ptr;
                this.idx = idx;
                // Converts the managed enum to the native one with the same underlying value.
                this.internalarray = (NxInternalArray)internalarray;
            }

            public uint SubmeshIndex { get { return this.idx; } }
            public InternalArrays InternalArray { get { return (InternalArrays)this.internalarray; } }
        }

        public struct ProxySubmeshes
        {
            internal unsafe NxTriangleMesh* ptr;

            internal unsafe ProxySubmeshes(NxTriangleMesh* ptr)
            {
                this.ptr = ptr;
            }

            /// <summary>
            /// The index is not validated. Casting to uint wraps negatives, for example -2 becomes
            /// 4294967294.
            /// </summary>
            public unsafe ProxySubmesh this[int SubmeshIndex, InternalArrays InternalArray]
            {
                get
                {
                    ProxySubmesh result;
                    result.ptr = this.ptr;
                    result.idx = (uint)SubmeshIndex;
                    result.internalarray = (NxInternalArray)InternalArray;
                    return result;
                }
            }
        }

        public partial struct ProxyMassInformation
        {
            /// <summary>
            /// Backing fields read by the Mass, LocalInertia and LocalCenterOfMass properties
            /// below.
            /// </summary>
            internal float m;
            internal Microsoft.Xna.Framework.Matrix3 li;
            internal Microsoft.Xna.Framework.Vector3 lcom;

            public float Mass { get { return this.m; } }

            public Matrix3 LocalInertia
            {
                get { return this.li; }
            }
            public Vector3 LocalCenterOfMass
            {
                get { return this.lcom; }
            }
        }
    }
}

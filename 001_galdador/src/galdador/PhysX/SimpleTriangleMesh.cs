using System;
using RVec3 = Microsoft.Xna.Framework.Vector3;
namespace galdador.PhysX
{
    /// <summary>
    /// Holds up to two pinning handles, one per buffer. While a handle is allocated its array
    /// cannot move, so the raw address kept in data stays valid. Handles are freed by UnpinPinned,
    /// the Unpin methods and Dispose.
    /// </summary>
    public class SimpleTriangleMesh : SimpleTriangleMeshBase
    {
        // Pin handles for all pinnable members.
        internal System.Runtime.InteropServices.GCHandle
            pinTriangles, pinPoints;
        /// <summary>
        /// Initializes new instance as an exact duplicates of an existing instance.
        /// </summary>
        /// <param name="Original">Original instance.</param>
        public unsafe SimpleTriangleMesh(SimpleTriangleMesh Original)
            : base(Original.data)
        {
            // If any step below throws, isAlloc stays false and the partly built object is
            // disposed before the exception propagates.
            bool isAlloc = false;
            try
            {
                // Copies the original's pins and addresses. Addresses that the original set
                // without pinning are not copied here.
                CopyCustom(Original);

				isAlloc = true;
            }
            finally
            {
            	if (!isAlloc)
                {
                    base.Dispose(true);
                }
            }
        }
        public SimpleTriangleMesh()
        {
        }
        internal unsafe SimpleTriangleMesh(NxSimpleTriangleMesh* data,
											IntPtr Points,
											IntPtr Triangles)
            : base(data)
        {
            bool isAlloc = false;
            try
            {
                // This is a fresh instance with no handles allocated, so these setters never hit
                // their pinned check.
                this.PointsPtr = Points;
                this.TrianglesPtr = Triangles;

                // Three 4-byte indices give 12 bytes per triangle. sizeof(RVec3) is three floats,
                // also 12 bytes, so point i starts at byte 12*i.
                this.TrianglesByteStride = (uint)(3 * sizeof(uint));
                this.PointsByteStride = (uint)sizeof(RVec3);
				isAlloc = true;
            }
            finally
            {
            	if (!isAlloc)
                {
                    base.Dispose(true);
                }
            }
        }
        internal unsafe SimpleTriangleMesh(NxSimpleTriangleMesh* data)
            : base(data)
        {
        }

        /// <summary>
        /// Borrows a descriptor, or (owner) takes one a derived descriptor allocated: the mesh
        /// descriptors built on this one are larger than it.
        /// </summary>
        internal unsafe SimpleTriangleMesh(NxSimpleTriangleMesh* data, bool owner)
            : base(null, data)
        {
            this.owner = owner;
        }
        internal static unsafe SimpleTriangleMesh Wrap(NxSimpleTriangleMesh* data)
        {
            return new SimpleTriangleMesh(data);
        }
        private void InternalFinalizer()
        {
            UnpinPinned();
        }
        /// <summary>
        /// Returns true if the current settings are valid
        /// </summary>
        public unsafe bool IsValid
        {
            get
            {
                return Module1.NxSimpleTriangleMesh_isValid(data);
            }
        }

        /// <summary>
        /// (Re)sets the structure to the default.
        /// </summary>
        public unsafe void SetToDefault()
        {
            // Resets first, then frees the handles and nulls both buffer pointers. After this call
            // both pointers are always null.
            Module1.NxSimpleTriangleMesh_setToDefault(data);
            UnpinPinned();
        }
        /// <summary>
        /// Creates an exact duplicate of the description.
        /// </summary>
        /// <returns>The copy.</returns>
        public SimpleTriangleMesh Clone()
        {
            return new SimpleTriangleMesh(this);
        }

        internal unsafe void CopyCustom(SimpleTriangleMesh Original)
        {
            UnpinPinned();

            if (Original.pinPoints.IsAllocated == true)
            {
                // Allocates a new handle on the same array, so each instance owns and frees its
                // own handle. Disposing the original then does not unpin this copy's buffer. The
                // copied address is still correct because a pinned array does not move.
                this.pinPoints =
                    System.Runtime.InteropServices.GCHandle.Alloc(
                        Original.pinPoints.Target,
                        System.Runtime.InteropServices.GCHandleType.Pinned);
                data->points = Original.data->points;
            }
            if (Original.pinTriangles.IsAllocated == true)
            {
                this.pinTriangles =
                    System.Runtime.InteropServices.GCHandle.Alloc(
                        Original.pinTriangles.Target,
                        System.Runtime.InteropServices.GCHandleType.Pinned);
                data->triangles = Original.data->triangles;
            }
        }
        internal unsafe void UnpinPinned()
        {
            // Both pointers are cleared even when nothing was pinned, so an address set through
            // PointsPtr is dropped too. Calling this again only nulls the pointers.
            if (pinPoints.IsAllocated == true)
                pinPoints.Free();
            data->points = (void*)0;
            if (pinTriangles.IsAllocated == true)
                pinTriangles.Free();
            data->triangles = (void*)0;
        }
        /// <summary>
        /// Removes the pinning if the pinned object is an array (which is always the case).
        /// </summary>
        public void UnpinAll()
        {
            UnpinPinned();
        }

        /// <summary>
        /// Returns the managed object the array is pinned to.
        /// If nothing is pinned, this will return null.
        /// </summary>
        public object TrianglesPinnedObject
        {
            // Target is read only when the handle is allocated, because reading it from an
            // unallocated handle throws.
            get { return pinTriangles.IsAllocated ? pinTriangles.Target : null; }
        }
        /// <summary>
        /// Removes the pinning if the pinned object is an array (which is always the case).
        /// </summary>
        public unsafe void UnpinTriangles()
        {
            // The pointer is cleared only when a pin was held. An address set through TrianglesPtr
            // stays in place.
            if (pinTriangles.IsAllocated == true)
            {
                pinTriangles.Free();
                data->triangles = (void*)0;
            }
        }
        /// <summary>
        /// Returns/Sets the address of the managed array.
        /// </summary>
        public unsafe IntPtr TrianglesPtr
        {
            get { return new IntPtr(data->triangles); }
            set
            {
                // Replacing the address under a live pin would leave the handle holding an array
                // the descriptor no longer points to, so unpin first.
                if (pinTriangles.IsAllocated == true)
                    throw new InvalidOperationException("Triangles is currently pinned. Unpin it to manage TrianglesPtr yourself.");
                data->triangles = (void*)value.ToPointer();
            }
        }
        public unsafe uint TrianglesByteStride
        {
            get { return (uint)(data->triangleStrideBytes); }
            // Strides above int.MaxValue do not fit the native int. In an unchecked context they
            // wrap to negative numbers.
            set { data->triangleStrideBytes = (int)value; }
        }

        /// <summary>
        /// Returns the managed object the array is pinned to.
        /// If nothing is pinned, this will return null.
        /// </summary>
        public object PointsPinnedObject
        {
            get { return pinPoints.IsAllocated ? pinPoints.Target : null; }
        }
        /// <summary>
        /// Removes the pinning if the pinned object is an array (which is always the case).
        /// </summary>
        public unsafe void UnpinPoints()
        {
            if (pinPoints.IsAllocated == true)
            {
                pinPoints.Free();
                data->points = (void*)0;
            }
        }
        /// <summary>
        /// Returns/Sets the address of the managed array.
        /// </summary>
        public unsafe IntPtr PointsPtr
        {
            get { return new IntPtr(data->points); }
            set
            {
                if (pinPoints.IsAllocated == true)
                    throw new InvalidOperationException("Points is currently pinned. Unpin it to manage PointsPtr yourself.");
                data->points = (void*)value.ToPointer();
            }
        }
        public unsafe uint PointsByteStride
        {
            get { return (uint)(data->pointStrideBytes); }
            set { data->pointStrideBytes = (int)value; }
        }
        /// <summary>
        /// The number of vertices in the mesh.
        /// </summary>
        [MyDocAttr(typeof(NxSimpleTriangleMesh), "numVertices", false)]
        public unsafe uint VertexCount
        {
            get
            {
                return (uint)(data->numVertices);
            }
            set
            {
                // Casts wrap without a check, for example 3000000000 is stored as -1294967296. A
                // negative native value reads back as a large uint.
                data->numVertices = (int)value;
            }
        }
        /// <summary>
        /// The number of triangles in the mesh.
        /// </summary>
        [MyDocAttr(typeof(NxSimpleTriangleMesh), "numTriangles", false)]
        public unsafe uint TriangleCount
        {
            get
            {
                return (uint)(data->numTriangles);
            }
            set
            {
                data->numTriangles = (int)value;
            }
        }
        /// <summary>
        /// Flags used for mesh.
        /// </summary>
        [MyDocAttr(typeof(NxSimpleTriangleMesh), "flags", false)]
        public unsafe MeshFlags Flags
        {
            get
            {
                return (MeshFlags)(data->flags);
            }
            set
            {
                data->flags = (NxMeshFlags)value;
            }
        }
        /// <summary>
        /// Destructor, or rather Dispose-function...
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The handles are freed here, then base.Dispose runs in finally. The finalizer
                // path frees the handles only.
                try { InternalFinalizer(); }
                finally { base.Dispose(true); }
            }
            else
            {
                if (pinPoints.IsAllocated == true)
                    pinPoints.Free();
                if (pinTriangles.IsAllocated == true)
                    pinTriangles.Free();
                base.Dispose(disposing);
            }

        }
    }
}

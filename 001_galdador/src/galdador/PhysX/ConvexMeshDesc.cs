using System;
using RVec3 = Microsoft.Xna.Framework.Vector3;
namespace galdador.PhysX
{
    public partial class ConvexMeshDesc : ConvexMeshDescBase
    {
        // Pin handles for all pinnable members.
        internal System.Runtime.InteropServices.GCHandle
            pinTriangles, pinPoints;
        /// <summary>
        /// Points and Triangles are raw addresses and no handle is taken. The caller must keep both
        /// buffers alive and unmoved for as long as the descriptor refers to them.
        /// </summary>
        public unsafe ConvexMeshDesc(IntPtr Points, IntPtr Triangles)
        {
            bool isAlloc = false;
            try
            {
                this.PointsPtr = Points;
                this.TrianglesPtr = Triangles;

                // Three 4-byte indices give 12 bytes per triangle. Points are three floats, also
                // 12 bytes each.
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
        /// <summary>
        /// Only points are supplied, so the triangle pointer and stride are not set.
        /// </summary>
        public unsafe ConvexMeshDesc(IntPtr Points)
        {
            bool isAlloc = false;
            try
            {
                this.PointsPtr = Points;

                this.PointsByteStride = (uint)sizeof(RVec3);
                // The |= keeps any flags already set and adds ComputeConvex, since no triangle
                // buffer is given.
                data->flags |= (int)ConvexFlags.ComputeConvex;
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
        public ConvexMeshDesc()
        {
        }
        internal static unsafe ConvexMeshDesc Wrap(NxConvexMeshDesc* data)
        {
            return new ConvexMeshDesc(data);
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
                return Module1.NxConvexMeshDesc_isValid(data);
            }
        }

        /// <summary>
        /// (Re)sets the structure to the default.
        /// </summary>
        public unsafe void SetToDefault()
        {
            // Resets first, then frees the handles and nulls both buffer pointers. After this call
            // both pointers are always null.
            Module1.NxConvexMeshDesc_setToDefault(data);
            UnpinPinned();
        }
        internal unsafe void CopyCustom(ConvexMeshDesc Original)
        {
            // Starts by dropping this instance's own pins and addresses, so only the original's
            // pinned buffers remain afterwards.
            UnpinPinned();

            if (Original.pinPoints.IsAllocated == true)
            {
                // Allocates a new handle on the original's array, so each descriptor frees only
                // its own handle. The copied address holds because the array is pinned.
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
            // Both pointers are nulled even without a pin, which also drops addresses set through
            // PointsPtr or TrianglesPtr.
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
            // The pointer is cleared only when a pin was held. An address set directly stays in
            // place.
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
                // Refuses to replace the address while the handle still pins the old array.
                if (pinTriangles.IsAllocated == true)
                    throw new InvalidOperationException("Triangles is currently pinned. Unpin it to manage TrianglesPtr yourself.");
                data->triangles = (void*)value.ToPointer();
            }
        }
        public unsafe uint TrianglesByteStride
        {
            get { return (uint)(data->triangleStrideBytes); }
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
        [MyDocAttr(typeof(NxConvexMeshDesc), "numVertices", false)]
        public unsafe uint VertexCount
        {
            get
            {
                return (uint)(data->numVertices);
            }
            set
            {
                // Values above int.MaxValue wrap negative, for example 3000000000 is stored as
                // -1294967296.
                data->numVertices = (int)value;
            }
        }
        /// <summary>
        /// The number of triangles in the mesh.
        /// </summary>
        [MyDocAttr(typeof(NxConvexMeshDesc), "numTriangles", false)]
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
        [MyDocAttr(typeof(NxConvexMeshDesc), "flags", false)]
        public unsafe ConvexFlags Flags
        {
            get
            {
                return (ConvexFlags)(data->flags);
            }
            set
            {
                // Every bit is stored as given, including bits that ConvexFlags does not name.
                data->flags = (int)value;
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
                // The handles are freed before base.Dispose, which runs in finally. The finalizer
                // path skips the unpinning.
                try { InternalFinalizer(); }
                finally { base.Dispose(true); }
            }
            else
            {
                base.Dispose(disposing);
            }

        }
    }
}

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{   
    /// <summary>
    /// Encapsulates dynamic mesh data used by <see cref="Cloth" />.
    /// </summary>
    public unsafe partial class MeshData : DataContainer
    {
        /// <summary>
        /// Native block holding maxVertices, maxIndices, maxParentIndices and flags, owned by this
        /// instance. While it is non-null, data's count and dirty-flag pointers point into it. It
        /// is freed by SetToDefault, by setting AutoManageCounts to false, and by Dispose.
        /// </summary>
        internal giMeshDataCounts* counts;
        /// <summary>
        /// These handles keep pinned arrays from moving while data holds pointers into them. The
        /// Ptr setters refuse to replace a pointer whose handle is still allocated.
        /// </summary>
        internal GCHandle pinVertexPositions;
        internal GCHandle pinVertexNormals;
        internal GCHandle pinIndices;
        internal GCHandle pinParentIndices;

        internal MeshData(ChangedDelegate OnChanged, NxMeshData* desc)
            : base(OnChanged, desc)
        {
        }

        /// <summary>
        /// Returns a complete copy of the instance with newly allocated local storage as needed.
        /// </summary>
        public MeshData Clone()
        {
            return new MeshData( this );
        }

        /// <summary>
        /// Is the mesh valid? Can be used to check that there are no errors regarding the allocation of buffers.
        /// </summary>
        public bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.NxMeshData_isValid(data);
            }
        }

        /// <summary>
        /// Sets the object to its default values.
        /// </summary>
        public void SetToDefault()
        {
            // Releases pinned arrays before the native defaults are applied, so no GCHandle
            // outlives the pointer it backs.
            UnpinPinned();
            // Freed and nulled first, so the PostSet below only raises OnChanged and does not wire
            // pointers into released memory.
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
            Module1.NxMeshData_setToDefault(data);
            // Clears every buffer pointer again after setToDefault, so the mesh starts with no
            // output buffers.
            UnpinPinned();
            PostSet();
            // counts was nulled above, so this block always runs. SetToDefault therefore leaves
            // counts auto-managed whenever the allocation succeeds.
            if ( counts == null )
            {
                giMeshDataCounts* tmpcounts = null;
                bool success = false ;
                try
                {
                    // Allocates 16 bytes for the four fields set below, all starting at zero.
                    tmpcounts = (giMeshDataCounts*)Marshal.AllocHGlobal( 4 * 4 );
                    if ( tmpcounts != null )
                    {
                        tmpcounts->maxVertices = 0;
                        tmpcounts->maxIndices = 0;
                        tmpcounts->maxParentIndices = 0;
                        tmpcounts->flags = 0;
                        counts = tmpcounts ;
                        success = true ;
                    }
                    else
                    {
                        // A null allocation is not treated as a failure: counts stays null and
                        // auto-managing is left off.
                        counts = null ;
                        success = true ;
                    }
                }
                finally
                {
                    // The block is freed only if something threw after allocation. On the normal
                    // path its ownership has passed to counts.
                    if ( !success )
                    {
                        Marshal.FreeHGlobal((IntPtr)tmpcounts);
                    }
                }
                counts = tmpcounts ;
                // All begin pointers were cleared above, so this wires only dirtyBufferFlagsPtr to
                // the new block and leaves the count pointers null.
                PostSet();
            }
        }

        /// <summary>
        /// The Dispose(true) path releases the pinned handles and frees the counts block.
        /// </summary>
        internal void DeinitManaged()
        {
            UnpinPinned();
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
        }
        
        /// <summary>
        /// The finalizer path frees only the native counts block and leaves the GCHandles
        /// untouched.
        /// </summary>
        internal void DeinitUnmanaged()
        {
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
        }

        /// <summary>
        /// unpins all vertex positions and normals assigned with SetPinned()
        /// </summary>
        public void UnpinVertices()
        {
            // Only pinned buffers are cleared, so pointers set directly through the Ptr setters
            // stay. OnChanged is raised once per released handle, so unpinning both positions and
            // normals fires it twice.
            if ( this.pinVertexPositions.IsAllocated )
            {
                this.pinVertexPositions.Free();
                data->verticesPosBegin = null;
                PostSet();
            }
            if ( this.pinVertexNormals.IsAllocated )
            {
                this.pinVertexNormals.Free();
                data->verticesNormalBegin = null;
                PostSet();
            }
        }

        internal void UnpinPinned()
        {
            // Unlike the public Unpin methods, this nulls every begin pointer even when nothing
            // was pinned, so directly assigned pointers are dropped too. It does not call PostSet;
            // callers must.
            if ( this.pinVertexPositions.IsAllocated )
            {
                this.pinVertexPositions.Free();
            }
            data->verticesPosBegin = null;
            if ( this.pinVertexNormals.IsAllocated )
            {
                this.pinVertexNormals.Free();
            }
            data->verticesNormalBegin = null;
            if ( this.pinIndices.IsAllocated )
            {
                this.pinIndices.Free();
            }
            data->indicesBegin = null;
            if ( this.pinParentIndices.IsAllocated )
            {
                this.pinParentIndices.Free();
            }
            data->parentIndicesBegin = null;
        }

        /// <summary>
        /// unpins all vertex positions, normals, indices, and parent indices assigned with SetPinned()
        /// </summary>
        public void UnpinAll()
        {
            UnpinPinned();
            PostSet();
        }

        internal void PostSet( )
        {
            // With counts allocated, a count pointer is wired only when its buffer is set, and
            // positions and normals share maxVertices. When counts is null, the count pointers are
            // left as the caller set them.
            if ( counts != null )
            {
                data->vertexCountPtr = ( data->verticesNormalBegin != null || data->verticesPosBegin != null ) ? &(counts->maxVertices) : null ;
                data->indexCountPtr = ( data->indicesBegin != null ) ? &(counts->maxIndices) : null ;
                data->parentIndexCountPtr = ( data->parentIndicesBegin != null ) ? &(counts->maxParentIndices) : null ;
                // Wired whenever counts exists, even when no buffer is set.
                data->dirtyBufferFlagsPtr = &(counts->flags) ;
            }
            // Raised on every PostSet, whether or not counts exists.
            this.OnChanged?.Invoke( data );
        }

        /// <summary>
        /// Called right after counts is freed, so data keeps no pointer into the released block.
        /// </summary>
        internal void ClearCounts()
        {
            data->vertexCountPtr = null;
            data->indexCountPtr = null;
            data->parentIndexCountPtr = null;
            data->dirtyBufferFlagsPtr = null;
        }

        /// <summary>
        /// Gets or Sets a flag representing whether Counts are automatically managed for all buffers with a set maximum size.
        /// </summary>
        public bool AutoManageCounts
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the counts block is allocated, so a null allocation reads back
                // as false.
                return ( ( counts == null ) ? ( 0 ) : ( 1 ) ) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if ( counts != null )
                {
                    // Pointers into the block are cleared immediately after it is freed.
                    if ( !value )
                    {
                        Marshal.FreeHGlobal((IntPtr)counts);
                        counts = null ;
                        ClearCounts();
                    }
                    else
                    {
                        // Autacount is already on
                        return ;
                    }
                }
                else
                {
                    if ( value )
                    {
                        giMeshDataCounts* tmpcounts = null ;
                        bool success = false ;
                        try
                        {
                            // Same 16-byte allocation as in SetToDefault. A null result leaves
                            // auto-managing off without an exception.
                            tmpcounts = (giMeshDataCounts*)Marshal.AllocHGlobal( 4 * 4 );
                            if ( tmpcounts != null )
                            {
                                tmpcounts->maxVertices = 0;
                                tmpcounts->maxIndices = 0;
                                tmpcounts->maxParentIndices = 0;
                                tmpcounts->flags = 0;
                                counts = tmpcounts ;
                                success = true ;
                            }
                            else
                            {
                                counts = null ;
                                success = true ;
                            }
                        }
                        finally
                        {
                            if ( !success )
                            {
                                Marshal.FreeHGlobal((IntPtr)tmpcounts);
                            }
                        }
                    }
                    else
                    {
                        // Autacount is already off
                        return ;
                    }
                }
                // Reached only when the state changed or the allocation returned null. No-op
                // assignments return before OnChanged is raised.
                PostSet();
            }
        }

        /// <summary>
        /// If <see cref="VertexPositionsPtr" /> has been pinned, use this method to grab a reference to the underlying memory data object.
        /// </summary>
        public object VertexPositionsPinnedObject
        {
            get
            {
                // Returns null when nothing is pinned, including when the pointer was set
                // directly.
                return this.pinVertexPositions.IsAllocated ? this.pinVertexPositions.Target : null;
            }
        }

        /// <summary>
        /// unpins any current assignments for VertexPositionsPtr that were assigned with SetPinned().
        /// </summary>
        public void UnpinVertexPositions()
        {
            if ( this.pinVertexPositions.IsAllocated )
            {
                this.pinVertexPositions.Free();
                data->verticesPosBegin = null;
                PostSet();
            }
        }

        /// <summary>
        /// Pointer to a location in memory where the array of vertex positions that represent the updated mesh begin. <see cref="MaxVertexCount" /> * <see cref="VertexPositionsByteStride" /> bytes are available for reading.
        /// </summary>
        public IntPtr VertexPositionsPtr
        {
            get
            {
                return new IntPtr(data->verticesPosBegin);
            }
            set
            {
                // Throwing while pinned keeps the GCHandle and the stored pointer from disagreeing
                // about which buffer is in use.
                if ( this.pinVertexPositions.IsAllocated )
                {
                    throw new InvalidOperationException( "VertexPositions is currently pinned. Unpin it to manage VertexPositionsPtr yourself." );
                }
                // Nothing here pins or frees the memory behind value. It must stay valid and
                // unmoved while data points at it.
                data->verticesPosBegin = value.ToPointer();
                // PostSet recomputes the vertex count pointer, which depends on whether either
                // vertex buffer is set.
                PostSet();
            }
        }

        /// <summary>
        /// The byte stride from the start of one vertex position VertexPositionsPtr[i] to the next VertexPositionsPtr[i+1].
        /// </summary>
        public uint VertexPositionsByteStride
        {
            get
            {
                return (uint)data->verticesPosByteStride;
            }
            set
            {
                // Stored as int, so a stride above int.MaxValue comes back wrapped. The stride
                // setters skip PostSet, so OnChanged is not raised.
                data->verticesPosByteStride = (int)value;
            }
        }

        /// <summary>
        /// If <see cref="VertexNormalsPtr" /> has been pinned, use this method to grab a reference to the underlying memory data object.
        /// </summary>
        public object VertexNormalsPinnedObject
        {
            get
            {
                return this.pinVertexNormals.IsAllocated ? this.pinVertexNormals.Target : null;
            }
        }
        
        /// <summary>
        /// Unpins any current assignments for VertexNormalsPtr that were assigned with SetPinned().
        /// </summary>
        public void UnpinVertexNormals()
        {
            if ( this.pinVertexNormals.IsAllocated )
            {
                this.pinVertexNormals.Free();
                data->verticesNormalBegin = null;
                PostSet();
            }
        }

        /// <summary>
        /// Pointer to a location in memory where the array of vertex normals that represent the updated mesh begin (may be null if normal data not available). <see cref="MaxVertexCount" /> * <see cref="VertexNormalsByteStride" /> bytes are available for reading.
        /// </summary>
        public IntPtr VertexNormalsPtr
        {
            get
            {
                return new IntPtr(data->verticesNormalBegin);
            }
            set
            {
                if ( this.pinVertexNormals.IsAllocated )
                {
                    throw new InvalidOperationException( "VertexNormals is currently pinned. Unpin it to manage VertexNormalsPtr yourself." );
                }
                data->verticesNormalBegin = value.ToPointer();
                PostSet();
            }
        }

        /// <summary>
        /// The byte stride from the start of one vertex index VertexNormalsPtr[i] to the next VertexNormalsPtr[i+1].
        /// </summary>
        public uint VertexNormalsByteStride
        {
            get
            {
                return (uint)data->verticesNormalByteStride;
            }
            set
            {
                data->verticesNormalByteStride = (int)value;
            }
        }

        /// <summary>
        /// If <see cref="IndicesPtr" /> has been pinned, use this method to grab a reference to the underlying memory data object.
        /// </summary>
        public object IndicesPinnedObject
        {
            get
            {
                return this.pinIndices.IsAllocated ? this.pinIndices.Target : null;
            }
        }

        /// <summary>
        /// Unpins any current assignments for IndicesPtr that were assigned with SetPinned().
        /// </summary>
        public void UnpinIndices()
        {
            if ( this.pinIndices.IsAllocated )
            {
                this.pinIndices.Free();
                data->indicesBegin = null;
                PostSet();
            }
        }

        /// <summary>
        /// Pointer to a location in memory where the vertex index buffer that represents the updated mesh begins (may be null if indices not needed). <see cref="MaxIndexCount" /> * <see cref="IndicesByteStride" /> bytes are available for reading.
        /// </summary>
        public IntPtr IndicesPtr
        {
            get
            {
                return new IntPtr(data->indicesBegin);
            }
            set
            {
                if ( this.pinIndices.IsAllocated )
                {
                    throw new InvalidOperationException( "Indices is currently pinned. Unpin it to manage IndicesPtr yourself." );
                }
                data->indicesBegin = value.ToPointer();
                PostSet();
            }
        }

        /// <summary>
        /// The byte stride from the start of vertex index IndicesPtr[i] to the next IndicesPtr[i+1].
        /// </summary>
        public uint IndicesByteStride
        {
            get
            {
                return (uint)data->indicesByteStride;
            }
            set
            {
                data->indicesByteStride = (int)value;
            }
        }

        /// <summary>
        /// If <see cref="ParentIndicesPtr" /> has been pinned, use this method to grab a reference to the underlying memory data object.
        /// </summary>
        public object ParentIndicesPinnedObject
        {
            get
            {
                return this.pinParentIndices.IsAllocated ? this.pinParentIndices.Target : null;
            }
        }

        /// <summary>
        /// Unpins any current assignments for ParentIndicesPtr that were assigned with SetPinned().
        /// </summary>
        public void UnpinParentIndices()
        {
            if ( this.pinParentIndices.IsAllocated )
            {
                this.pinParentIndices.Free();
                data->parentIndicesBegin = null;
                PostSet();
            }
        }

        /// <summary>
        /// Pointer to a location in memory where the array of updated vertex parent index itself starts (may be null if vertex parent indices not needed). <see cref="MaxParentIndexCount" /> * <see cref="ParentIndicesByteStride" /> bytes are available for reading.
        /// </summary>
        public IntPtr ParentIndicesPtr
        {
            get
            {
                return new IntPtr(data->parentIndicesBegin);
            }
            set
            {
                if ( this.pinParentIndices.IsAllocated )
                {
                    throw new InvalidOperationException( "ParentIndices is currently pinned. Unpin it to manage ParentIndicesPtr yourself." );
                }
                data->parentIndicesBegin = value.ToPointer();
                PostSet();
            }
        }

        /// <summary>
        /// The byte stride from the start of one vertex index ParentIndicesPtr[i] to the next ParentIndicesPtr[i+1].
        /// </summary>
        public uint ParentIndicesByteStride
        {
            get
            {
                return (uint)data->parentIndicesByteStride;
            }
            set
            {
                data->parentIndicesByteStride = (int)value;
            }
        }
        
        /// <summary>
        /// Pointer to where the number of valid vertices inside the vertex buffers start. The number of valid vertices is updated by the SDK per call to <see cref="Cloth.GetMeshData(MeshData)" />. The range of valid indices is the same for all point members (e.g. vertex positions).
        /// </summary>
        public IntPtr VertexCountPtr
        {
            get
            {
                return new IntPtr(data->vertexCountPtr);
            }
            set
            {
                // While counts are auto-managed, these pointers belong to the counts block and
                // PostSet would overwrite them. These setters skip PostSet, so OnChanged is not
                // raised.
                if ( counts != null )
                {
                    throw new InvalidOperationException( "Counts are currently auto-managed. Set the AutoManageCounts property to false to manage VertexCountCountPtr yourself." );
                }
                data->vertexCountPtr = value.ToPointer();
            }
        }

        /// <summary>
        /// Pointer to where the number of valid indices inside the index buffer start. The number of valid indices is updated by the SDK per call to <see cref="Cloth.GetMeshData(MeshData)" />.
        /// </summary>
        public IntPtr IndexCountPtr
        {
            get
            {
                return new IntPtr(data->indexCountPtr);
            }
            set
            {
                if ( counts != null )
                {
                    throw new InvalidOperationException( "Counts are currently auto-managed. Set the AutoManageCounts property to false to manage IndexCountCountPtr yourself." );
                }
                data->indexCountPtr = value.ToPointer();
            }
        }

        /// <summary>
        /// Pointer to where the number of valid vertex parent indices inside the vertex parent index buffer start. The number of valid parent  is updated by the SDK per call to <see cref="Cloth.GetMeshData(MeshData)" />.
        /// </summary>
        public IntPtr ParentIndexCountPtr
        {
            get
            {
                return new IntPtr(data->parentIndexCountPtr);
            }
            set
            {
                if ( counts != null )
                {
                    throw new InvalidOperationException( "Counts are currently auto-managed. Set the AutoManageCounts property to false to manage ParentIndexCountCountPtr yourself." );
                }
                data->parentIndexCountPtr = value.ToPointer();
            }
        }

        /// <summary>
        /// A copy of the <see cref="Cloth" />.<see cref="Cloth.GetDirtyBufferFlags" />() flags set in as of the last time <see cref="Cloth.GetMeshData(MeshData)" /> was called. Users should inspect these flags to determine which other parts of the structure are valid. The range of valid indices is the same for all point members (e.g. vertex positions).
        /// </summary>
        public IntPtr DirtyBufferFlagsPtr
        {
            get
            {
                return new IntPtr(data->dirtyBufferFlagsPtr);
            }
            set
            {
                if ( counts != null )
                {
                    throw new InvalidOperationException( "Counts are currently auto-managed. Set the AutoManageCounts property to false to manage DirtyBufferFlagsCountPtr yourself." );
                }
                data->dirtyBufferFlagsPtr = value.ToPointer();
            }
        }

        /// <summary>
        /// The maximum number of valid vertices for the mesh.
        /// </summary>
        [MyDocAttr(typeof(NxMeshData), "maxVertices", false)]
        public uint MaxVertexCount
        {
            get
            {
                return (uint)data->maxVertices;
            }
            set
            {
                // The uint is cast to int, so values above int.MaxValue are stored as negative
                // numbers.
                data->maxVertices = (int)value;
                PostSet();
            }
        }
        
        /// <summary>
        /// The maximum number of valid indices in the mesh.
        /// </summary>
        [MyDocAttr(typeof(NxMeshData), "maxIndices", false)]
        public uint MaxIndexCount
        {
            get
            {
                return (uint)data->maxIndices;
            }
            set
            {
                data->maxIndices = (int)value;
                PostSet();
            }
        }

        /// <summary>
        /// The maximum number of valid indices in the index buffer. It is legal for MaxParentIndices to be filled with legal values and have MaxIndices set to zero (in which case Cloth.GetDirtyBufferFlags() will be set with <see cref="DirtyBufferFlags" />.<see cref="DirtyBufferFlags.PositionsChanged" /> in the returned flags and Cloth.GetMeshData(MeshData) will not return any data in RenderData.indicesBegin.
        /// </summary>
        [MyDocAttr(typeof(NxMeshData), "maxParentIndices", false)]
        public uint MaxParentIndexCount
        {
            get
            {
                return (uint)data->maxParentIndices;
            }
            set
            {
                data->maxParentIndices = (int)value;
                PostSet();
            }
        }

        /// <summary>
        /// The flags for the MeshData specifying whether the mesh data is of a 16 or 32 bit type
        /// </summary>
        [MyDocAttr(typeof(NxMeshData), "flags", false)]
        public MeshDataFlags Flags
        {
            get
            {
                return (MeshDataFlags)data->flags;
            }
            set
            {
                data->flags = (int)value;
                PostSet();
            }
        }

#region IDisposable Support
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if releasing the handles or the counts
            // block throws.
            if (disposing)
            {
                try
                {
                    DeinitManaged();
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
                    DeinitUnmanaged();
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

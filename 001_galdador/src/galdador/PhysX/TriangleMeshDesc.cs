using System;
using Real = System.Single;
namespace galdador.PhysX
{
    public partial class TriangleMeshDesc : SimpleTriangleMesh
    {
        // Additional pin handles.
        internal System.Runtime.InteropServices.GCHandle pinMaterialIndices;
        /// <summary>
        /// Hides the base data with the larger triangle-mesh layout. This is valid only while the
        /// descriptor really is an NxTriangleMeshDesc.
        /// </summary>
        internal unsafe NxTriangleMeshDesc* data { get { return (NxTriangleMeshDesc*)base.data; } }

        internal unsafe NxTriangleMeshDesc* GetNx()
        {
            return (NxTriangleMeshDesc*)(base.data);
        }

        internal static unsafe TriangleMeshDesc Wrap(NxTriangleMeshDesc* data)
        {
            return new TriangleMeshDesc(data);
        }

        internal void PostSet()
        {
        }
        private void InternalFinalizer()
        {
            // This method and UnpinPinned hide the base ones instead of overriding them. Dispose
            // here unpins the material indices, then base.Dispose runs the base unpin again. The
            // IsAllocated checks make that second pass only null the pointers.
            UnpinPinned();
        }




        /// <summary>
        /// Returns true if the current settings are valid
        /// </summary>
        public unsafe bool IsValid
        {
            get
            {
                return Module1.NxTriangleMeshDesc_isValid(data);
            }
        }

        /// <summary>
        /// (Re)sets the structure to the default.
        /// </summary>
        public unsafe void SetToDefault()
        {
            Module1.NxTriangleMeshDesc_setToDefault(data);
            PostSet();
        }
        /// <summary>
        /// Creates an exact duplicate of the description.
        /// </summary>
        /// <returns>The copy.</returns>
        public TriangleMeshDesc Clone()
        {
            return new TriangleMeshDesc(this);
        }

        internal unsafe void CopyCustom(TriangleMeshDesc Original)
        {
            // Material indices are released before the base buffers, and everything is unpinned
            // before anything is copied. Afterwards this instance holds only the original's pins.
            if (this.pinMaterialIndices.IsAllocated == true)
                this.pinMaterialIndices.Free();
            data->materialIndices = (void*)0;

            base.UnpinPinned();

            base.CopyCustom(Original);
            if (Original.pinMaterialIndices.IsAllocated == true)
            {
                // Uses a separate handle on the same array, for the same reason as the base copy:
                // each instance frees only its own handle.
                this.pinMaterialIndices =
                    System.Runtime.InteropServices.GCHandle.Alloc(
                        Original.pinMaterialIndices.Target,
                        System.Runtime.InteropServices.GCHandleType.Pinned);
                data->materialIndices = Original.data->materialIndices;
            }
        }
        internal unsafe void UnpinPinned()
        {
            if (pinMaterialIndices.IsAllocated == true)
                pinMaterialIndices.Free();
            data->materialIndices = (void*)0;

            base.UnpinPinned();
        }
        /// <summary>
        /// Removes the pinning if the pinned object is an array (which is always the case).
        /// </summary>
        public void UnpinAll()
        {
            // Through a SimpleTriangleMesh-typed reference the base UnpinAll runs instead, and the
            // material indices stay pinned.
            UnpinPinned();
            PostSet();
        }


        /// <summary>
        /// Returns the managed object the array is pinned to.
        /// If nothing is pinned, this will return null.
        /// </summary>
        public object MaterialIndicesPinnedObject
        {
            get { return pinMaterialIndices.IsAllocated ? pinMaterialIndices.Target : null; }
        }
        /// <summary>
        /// Removes the pinning if the pinned object is an array (which is always the case).
        /// </summary>
        public unsafe void UnpinMaterialIndices()
        {
            if (pinMaterialIndices.IsAllocated == true)
            {
                pinMaterialIndices.Free();
                data->materialIndices = (void*)0;
            }
        }
        /// <summary>
        /// Returns/Sets the address of the managed array.
        /// </summary>
        public unsafe IntPtr MaterialIndicesPtr
        {
            get { return new IntPtr(data->materialIndices); }
            set
            {
                // Unpin before setting an address of your own, so no handle is left pinning an
                // array the descriptor no longer uses.
                if (pinMaterialIndices.IsAllocated == true)
                    throw new InvalidOperationException("MaterialIndices is currently pinned. Unpin it to manage MaterialIndicesPtr yourself.");
                data->materialIndices = (void*)value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint MaterialIndicesByteStride
        {
            get { return (uint)(data->materialIndexStride); }
            // A stride above int.MaxValue wraps when stored in the native int.
            set { data->materialIndexStride = (int)value; }
        }

        /// <summary>
        /// Specifies the concave angle of the edges.
        /// </summary>
        [MyDocAttr(typeof(NxSimpleTriangleMesh), "convexEdgeThreshold", false)]
        public unsafe Real ConvexEdgeThreshold
        {
            get { return data->convexEdgeThreshold; }
            set { data->convexEdgeThreshold = value; PostSet(); }
        }
        /// <summary>
        /// Destructor, or rather Dispose-function...
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try { InternalFinalizer(); }
                finally { base.Dispose(true); }
            }
            else
            {
                if (pinMaterialIndices.IsAllocated == true)
                    pinMaterialIndices.Free();
                base.Dispose(disposing);
            }

        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    // The other halves of the fluid, cloth and soft body descriptors and of their user buffer
    // descriptors: the constructors they are made, copied or wrapped with, and the PostSet the
    // first halves call. A buffer descriptor that manages its counts points the native count
    // pointer at them while it has a buffer, as ParticleData.PostSet does.

    public partial class FluidDesc
    {
        internal unsafe NxFluidDesc* data { get { return (NxFluidDesc*)ptr; } }

        internal void CopyCustom(FluidDesc Original)
        {
            DeinitEmitters();
            InitEmitters();
        }
    }

    public partial class ParticleData
    {
        /// <summary>
        /// Borrows the particle buffers of a fluid descriptor.
        /// </summary>
        internal unsafe ParticleData(NxParticleData* desc) : base(null, desc) { }

        public unsafe ParticleData(ParticleData Original) : base(Original.data)
        {
            CopyCustom(Original);
        }
    }

    public partial class ParticleIDData
    {
        internal unsafe ParticleIDData(NxParticleIdData* desc) : base(null, desc) { }

        public unsafe ParticleIDData(ParticleIDData Original) : base(Original.data)
        {
            CopyCustom(Original);
        }

        internal unsafe void PostSet()
        {
            if (counts != null)
                data->numIdsPtr = data->ids == null ? null : (int*)counts;
            ChangedDelegate ptSet = OnChanged;
            if (ptSet != null) ptSet(data);
        }
    }

    public partial class FluidPacketData
    {
        internal unsafe FluidPacketData(NxFluidPacketData* desc) : base(null, desc) { }

        public unsafe FluidPacketData(FluidPacketData Original) : base(Original.data)
        {
            CopyCustom(Original);
        }

        internal unsafe void PostSet()
        {
            if (counts != null)
                data->numPacketsPtr = data->buffer == null ? null : (int*)counts;
            ChangedDelegate ptSet = OnChanged;
            if (ptSet != null) ptSet(data);
        }
    }

    public partial class SoftBodySplitPairData
    {
        internal unsafe SoftBodySplitPairData(NxSoftBodySplitPairData* desc) : base(null, desc) { }

        public unsafe SoftBodySplitPairData(SoftBodySplitPairData Original) : base(Original.data)
        {
            CopyCustom(Original);
        }

        /// <summary>
        /// numSplitPairsPtr (offset 4) follows the managed count while there is a buffer
        /// (splitPairsBegin, offset 8).
        /// </summary>
        internal unsafe void PostSet()
        {
            if (counts != null)
                *(int*)((byte*)data + 4) = *(int*)((byte*)data + 8) == 0 ? 0 : (int)counts;
            ChangedDelegate ptSet = OnChanged;
            if (ptSet != null) ptSet(data);
        }
    }

    public partial class MeshData
    {
        /// <summary>
        /// Borrows the mesh data of a cloth or soft body descriptor.
        /// </summary>
        internal unsafe MeshData(NxMeshData* desc) : base(null, desc) { }

        public unsafe MeshData(MeshData Original) : base(Original.data)
        {
            CopyCustom(Original);
        }

        /// <summary>
        /// Gives the copy storage of its own: its own pinned handle on each array Original has
        /// pinned, so each instance frees its own handle, and, when Original manages its counts,
        /// its own count block holding the same counts, which the copy's count pointers point
        /// into.
        /// </summary>
        internal unsafe void CopyCustom(MeshData Original)
        {
            if (Original.pinVertexPositions.IsAllocated)
                pinVertexPositions = GCHandle.Alloc(Original.pinVertexPositions.Target, GCHandleType.Pinned);
            if (Original.pinVertexNormals.IsAllocated)
                pinVertexNormals = GCHandle.Alloc(Original.pinVertexNormals.Target, GCHandleType.Pinned);
            if (Original.pinIndices.IsAllocated)
                pinIndices = GCHandle.Alloc(Original.pinIndices.Target, GCHandleType.Pinned);
            if (Original.pinParentIndices.IsAllocated)
                pinParentIndices = GCHandle.Alloc(Original.pinParentIndices.Target, GCHandleType.Pinned);
            if (Original.counts != null)
            {
                AutoManageCounts = true;
                *counts = *Original.counts;
            }
        }
    }

    public partial class ClothDesc
    {
        internal unsafe ClothDesc(NxClothDesc* desc) : base(null, desc) { }
    }

    public partial class SoftBodyDesc
    {
        internal unsafe SoftBodyDesc(NxSoftBodyDesc* desc) : base(null, desc) { }
    }

    public partial class SceneDesc
    {
        /// <summary>
        /// Wraps a descriptor NXU owns.
        /// </summary>
        internal unsafe SceneDesc(NxSceneDesc* desc) : base(null, desc)
        {
            ignorebounds = true;
        }
    }
}

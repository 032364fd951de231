using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    // The other halves of the mesh and height field descriptors: the constructors a descriptor is
    // made, copied or wrapped with, and the sample pinning and packing the first halves call.

    public partial class TriangleMeshDesc
    {
        public unsafe TriangleMeshDesc()
            : base((NxSimpleTriangleMesh*)Module1.NxTriangleMeshDesc_NxTriangleMeshDesc(NativeValue<NxTriangleMeshDesc>.Allocate()), true)
        {
        }

        public unsafe TriangleMeshDesc(TriangleMeshDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe TriangleMeshDesc(NxTriangleMeshDesc* data) : base((NxSimpleTriangleMesh*)data, false) { }
    }

    public partial class ClothMeshDesc
    {
        public unsafe ClothMeshDesc()
            : base((NxSimpleTriangleMesh*)Module1.NxClothMeshDesc_NxClothMeshDesc(NativeValue<NxClothMeshDesc>.Allocate()), true)
        {
        }

        public unsafe ClothMeshDesc(ClothMeshDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe ClothMeshDesc(NxClothMeshDesc* data) : base((NxSimpleTriangleMesh*)data, false) { }
    }

    public partial class SoftBodyMeshDesc
    {
        public SoftBodyMeshDesc() { }

        internal unsafe SoftBodyMeshDesc(NxSoftBodyMeshDesc* data) : base(null, data) { }
    }

    public partial class ConvexMeshDesc
    {
        internal unsafe ConvexMeshDesc(NxConvexMeshDesc* data) : base(null, data) { }
    }

    public partial class HeightFieldDesc
    {
        internal unsafe HeightFieldDesc(NxHeightFieldDesc* data) : base(null, data) { }

        /// <summary>
        /// Pins Samples and points the descriptor at its element Offset; the stride is Stride,
        /// or the size of one T when Stride is 0.
        /// </summary>
        internal unsafe void PinSamples<T>(Array Samples, uint Offset, uint Stride) where T : unmanaged
        {
            UnpinSamples();
            pinSamples = GCHandle.Alloc(Samples, GCHandleType.Pinned);
            ((NxHeightFieldDesc*)data)->samples = (byte*)pinSamples.AddrOfPinnedObject() + Offset * sizeof(T);
            ((NxHeightFieldDesc*)data)->samplesStride = (int)(Stride != 0 ? Stride : (uint)sizeof(T));
        }
    }

    public partial struct HeightFieldSample
    {
        /// <summary>
        /// Packs a sample as NxHeightFieldSample holds it: the height in the low 16 bits, then
        /// the first material index (7 bits), the tessellation flag, and the second material
        /// index (7 bits).
        /// </summary>
        void Set(short Height, byte MaterialIndex0, byte MaterialIndex1, [MarshalAs(UnmanagedType.U1)] bool TesselationFlag)
        {
            value = (ushort)Height
                | (uint)(MaterialIndex0 & 0x7f) << 16
                | (TesselationFlag ? 1u : 0u) << 23
                | (uint)(MaterialIndex1 & 0x7f) << 24;
        }
    }
}

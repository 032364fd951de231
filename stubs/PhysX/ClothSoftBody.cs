// Stand-in for the PhysX 2.8.1 SDK headers, cloth and soft bodies (NxMeshData.h,
// cloth/NxClothDesc.h, softbody/NxSoftBodyDesc.h and its split pair data): only the fields
// galdador.PhysX uses, named as it names them, at their 32-bit offsets; each Size is the 32-bit
// sizeof. The SDK itself exists for 32-bit Windows only.
using System.Runtime.InteropServices;

/// <summary>The user buffers the SDK writes a simulated mesh into.</summary>
[StructLayout(LayoutKind.Explicit, Size = 68)]
public unsafe struct NxMeshData
{
    [FieldOffset(0)] public void* verticesPosBegin;
    [FieldOffset(4)] public void* verticesNormalBegin;
    [FieldOffset(8)] public int verticesPosByteStride;
    [FieldOffset(12)] public int verticesNormalByteStride;
    [FieldOffset(16)] public int maxVertices;
    [FieldOffset(20)] public void* vertexCountPtr;
    [FieldOffset(24)] public void* indicesBegin;
    [FieldOffset(28)] public int indicesByteStride;
    [FieldOffset(32)] public int maxIndices;
    [FieldOffset(36)] public void* indexCountPtr;
    [FieldOffset(40)] public void* parentIndicesBegin;
    [FieldOffset(44)] public int parentIndicesByteStride;
    [FieldOffset(48)] public int maxParentIndices;
    [FieldOffset(52)] public void* parentIndexCountPtr;
    [FieldOffset(56)] public void* dirtyBufferFlagsPtr;
    [FieldOffset(60)] public int flags;
}

/// <summary>
/// The cloth descriptor: the mesh at 0, the pose at 4, the mesh data at 144. galdador.PhysX
/// reads it at raw offsets.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 280)]
public struct NxClothDesc
{
}

/// <summary>
/// The soft body descriptor: the mesh at 0, the pose at 4, the mesh data at 128, the split pair
/// data at 196. galdador.PhysX reads it at raw offsets.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 280)]
public struct NxSoftBodyDesc
{
}

/// <summary>The user buffer the SDK writes torn soft body split pairs into; raw offsets.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxSoftBodySplitPairData
{
}

// Stand-in for the PhysX 2.8.1 SDK headers, Foundation (NxVec3.h, NxQuat.h, NxMat33.h, NxMat34.h,
// NxPlane.h, NxBounds3.h, NxSegment.h, NxCapsule.h, NxSphere.h, NxBox.h, NxRay.h, NxTriangle.h,
// NxBitField.h, NxDebugRenderable.h, NxUserAllocator.h, NxUserOutputStream.h, NxStream.h):
// only the types and fields galdador.PhysX uses, at their 32-bit offsets. The SDK itself exists
// for 32-bit Windows only.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct NxVec3
{
    [FieldOffset(0)] public float x;
    [FieldOffset(4)] public float y;
    [FieldOffset(8)] public float z;
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxQuat
{
    [FieldOffset(0)] public float x;
    [FieldOffset(4)] public float y;
    [FieldOffset(8)] public float z;
    [FieldOffset(12)] public float w;
}

/// <summary>
/// Row-major 3x3 matrix: m[row * 3 + column]. The SDK multiplies column vectors (M * v).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct NxMat33
{
    [FieldOffset(0)] public fixed float m[9];
}

[StructLayout(LayoutKind.Explicit, Size = 48)]
public struct NxMat34
{
    [FieldOffset(0)] public NxMat33 M;
    [FieldOffset(36)] public NxVec3 t;
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxPlane
{
    [FieldOffset(0)] public NxVec3 normal;
    [FieldOffset(12)] public float d;
}

/// <summary>An axis-aligned box: the minimum corner, then the maximum (12 bytes each).</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct NxBounds3 { }

[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct NxSegment
{
}

[StructLayout(LayoutKind.Explicit, Size = 28)]
public struct NxCapsule
{
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxSphere
{
}

[StructLayout(LayoutKind.Explicit, Size = 60)]
public struct NxBox
{
}

[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct NxRay
{
}

[StructLayout(LayoutKind.Explicit, Size = 36)]
public struct NxTriangle
{
}

[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct NxBitField
{
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxDebugPoint
{
    [FieldOffset(0)] public NxVec3 p;
    [FieldOffset(12)] public uint color;
}

[StructLayout(LayoutKind.Explicit, Size = 28)]
public struct NxDebugLine
{
    [FieldOffset(0)] public NxVec3 p0;
    [FieldOffset(12)] public NxVec3 p1;
    [FieldOffset(24)] public uint color;
}

[StructLayout(LayoutKind.Explicit, Size = 40)]
public struct NxDebugTriangle
{
    [FieldOffset(0)] public NxVec3 p0;
    [FieldOffset(12)] public NxVec3 p1;
    [FieldOffset(24)] public NxVec3 p2;
    [FieldOffset(36)] public uint color;
}

/// <summary>
/// The debug geometry of a scene; read through NxDebugRenderable_getNb* and _get*.
/// </summary>
public struct NxDebugRenderable
{
}

/// <summary>Abstract allocator class (vtable only).</summary>
public struct NxUserAllocator
{
}

/// <summary>Abstract error and message sink (vtable only).</summary>
public struct NxUserOutputStream
{
}

/// <summary>Abstract serial stream (vtable only).</summary>
public struct NxStream
{
}

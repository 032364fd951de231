// Stand-in for the PhysX 2.8.1 SDK headers, NxCharacter (NxController.h, NxBoxController.h,
// NxCapsuleController.h, NxControllerManager.h, NxExtended.h): only what galdador.PhysX uses, at
// the 32-bit offsets (a double is 8-aligned); each Size is the 32-bit sizeof. The library exists
// for 32-bit Windows only.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct NxExtendedVec3
{
}

public struct NxControllerManager { }
public struct NxController { }
public struct NxBoxController { }
public struct NxCapsuleController { }
public struct NxUserControllerHitReport { }

/// <summary>The virtual table at 0, version 4, type 8, position 16 (doubles), callback 56.</summary>
[StructLayout(LayoutKind.Explicit, Size = 72)]
public unsafe struct NxControllerDesc
{
    [FieldOffset(4)] public uint version;
    [FieldOffset(56)] public NxUserControllerHitReport* callback;
}

[StructLayout(LayoutKind.Explicit, Size = 88)]
public unsafe struct NxBoxControllerDesc
{
    [FieldOffset(40)] public NxHeightFieldAxis upDirection;
    [FieldOffset(44)] public float slopeLimit;
    [FieldOffset(48)] public float skinWidth;
    [FieldOffset(52)] public float stepOffset;
    [FieldOffset(60)] public NxCCTInteractionFlag interactionFlag;
    [FieldOffset(72)] public NxVec3 extents;
}

[StructLayout(LayoutKind.Explicit, Size = 88)]
public unsafe struct NxCapsuleControllerDesc
{
    [FieldOffset(40)] public NxHeightFieldAxis upDirection;
    [FieldOffset(44)] public float slopeLimit;
    [FieldOffset(48)] public float skinWidth;
    [FieldOffset(52)] public float stepOffset;
    [FieldOffset(60)] public NxCCTInteractionFlag interactionFlag;
    [FieldOffset(72)] public float radius;
    [FieldOffset(76)] public float height;
    [FieldOffset(80)] public NxCapsuleClimbingMode climbingMode;
}

[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct NxControllerShapeHit
{
    [FieldOffset(4)] public NxShape* shape;
    [FieldOffset(32)] public NxVec3 worldNormal;
    [FieldOffset(44)] public uint id;
    [FieldOffset(48)] public NxVec3 dir;
    [FieldOffset(60)] public float length;
}

[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct NxControllersHit
{
}

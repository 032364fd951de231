// Stand-in for the PhysX 2.8.1 SDK headers, force fields (NxForceFieldDesc.h,
// NxForceFieldShapeDesc.h and its four shapes, NxForceFieldShapeGroupDesc.h,
// NxForceFieldLinearKernelDesc.h): only what galdador.PhysX uses, at the 32-bit offsets its
// raw-offset reads assume; each Size is the 32-bit sizeof. The SDK itself exists for 32-bit
// Windows only.
using System.Runtime.InteropServices;

/// <summary>
/// The force field descriptor: pose 0, actor 48, coordinates 52, the two arrays at 56 and 72,
/// group 88, groups mask 92, kernel 108, the interaction types 112 to 128, flags 132.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 144)]
public struct NxForceFieldDesc
{
}

/// <summary>The virtual table at 0, the type at 4, the pose at 8; subclasses add from 64.</summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public struct NxForceFieldShapeDesc { }

[StructLayout(LayoutKind.Explicit, Size = 76)]
public struct NxBoxForceFieldShapeDesc { }

[StructLayout(LayoutKind.Explicit, Size = 68)]
public struct NxSphereForceFieldShapeDesc { }

[StructLayout(LayoutKind.Explicit, Size = 72)]
public struct NxCapsuleForceFieldShapeDesc { }

[StructLayout(LayoutKind.Explicit, Size = 68)]
public struct NxConvexForceFieldShapeDesc { }

/// <summary>NxArray&lt;NxForceFieldShapeDesc*&gt;.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxForceFieldShapeDescArray { }

/// <summary>NxArray&lt;NxForceFieldShapeGroup*&gt;.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxForceFieldShapeGroupArray { }

/// <summary>The flags at 0, the shape descriptors (an NxArray) at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
public struct NxForceFieldShapeGroupDesc { }

/// <summary>
/// constant 0, positionMultiplier 12, positionTarget 48, velocityMultiplier 60, velocityTarget
/// 96, torusRadius 108, the falloffs and noise from 112; raw offsets.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 156)]
public struct NxForceFieldLinearKernelDesc { }

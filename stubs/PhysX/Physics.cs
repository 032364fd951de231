// Stand-in for the PhysX 2.8.1 SDK headers, Physics objects (NxPhysicsSDK.h, NxScene.h, NxActor.h,
// NxShape.h and its shapes, NxJoint.h and its joints, NxMaterial.h, NxFluid.h, NxCloth.h,
// NxSoftBody.h, NxForceField*.h, NxEffector.h, the meshes, NxUser*.h, NxContactStreamIterator.h,
// NxSceneQuery.h, PhysXLoader.h): the SDK's classes are reached through pointers only, so each is
// declared with the fields galdador.PhysX reads, at their 32-bit offsets (the virtual table at 0).
using System.Runtime.InteropServices;

public struct NxPhysicsSDK
{
}

/// <summary>Creation parameters of the SDK (PhysXLoader.h).</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct NxPhysicsSDKDesc
{
}

public enum NxSDKCreateError
{
}

/// <summary>The cooking library's interface (NxCooking.h).</summary>
public struct NxCookingInterface
{
}

/// <summary>The SDK's utility library (NxUtilLib.h).</summary>
public struct NxUtilLib
{
}

public struct NxRemoteDebugger
{
}

public struct NxScene { }

[StructLayout(LayoutKind.Explicit)]
public unsafe struct NxActor
{
    [FieldOffset(4)] public void* userData;
}

[StructLayout(LayoutKind.Explicit)]
public unsafe struct NxShape
{
    [FieldOffset(4)] public void* userData;
}

public struct NxPlaneShape { }
public struct NxSphereShape { }
public struct NxBoxShape { }
public struct NxCapsuleShape { }
public struct NxWheelShape { }
public struct NxConvexShape { }
public struct NxTriangleMeshShape { }
public struct NxHeightFieldShape { }

public struct NxJoint { }

public struct NxPrismaticJoint { }
public struct NxRevoluteJoint { }
public struct NxCylindricalJoint { }
public struct NxSphericalJoint { }
public struct NxPointOnLineJoint { }
public struct NxPointInPlaneJoint { }
public struct NxDistanceJoint { }
public struct NxPulleyJoint { }
public struct NxFixedJoint { }
public struct NxD6Joint { }

public struct NxMaterial
{
}

public struct NxFluid
{
}

public struct NxFluidEmitter
{
}

public struct NxCloth
{
}

public struct NxSoftBody
{
}

public struct NxForceField
{
}

[StructLayout(LayoutKind.Explicit)]
public unsafe struct NxForceFieldShapeGroup
{
    [FieldOffset(4)] public void* userData;
}

public struct NxForceFieldShape { }
public struct NxBoxForceFieldShape { }
public struct NxSphereForceFieldShape { }
public struct NxCapsuleForceFieldShape { }
public struct NxConvexForceFieldShape { }

public struct NxForceFieldKernel { }

public struct NxForceFieldLinearKernel { }

public struct NxEffector
{
}

public struct NxSpringAndDamperEffector
{
}

public struct NxTriangleMesh { }
public struct NxConvexMesh { }
public struct NxHeightField { }
public struct NxCCDSkeleton { }
public struct NxClothMesh { }
public struct NxSoftBodyMesh { }

// The user callback classes: abstract, a virtual table only.
public struct NxUserNotify { }
public struct NxFluidUserNotify { }
public struct NxUserContactModify
{
    /// <summary>The contact constraint a modify callback may change (NxUserContactModify.h).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 108)]
    public struct NxContactCallbackData
    {
        [FieldOffset(0)] public float minImpulse;
        [FieldOffset(4)] public float maxImpulse;
        [FieldOffset(8)] public NxVec3 error;
        [FieldOffset(20)] public NxVec3 target;
        [FieldOffset(32)] public NxVec3 localpos0;
        [FieldOffset(44)] public NxVec3 localpos1;
        [FieldOffset(56)] public NxQuat localorientation0;
        [FieldOffset(72)] public NxQuat localorientation1;
        [FieldOffset(88)] public float staticFriction0;
        [FieldOffset(92)] public float staticFriction1;
        [FieldOffset(96)] public float dynamicFriction0;
        [FieldOffset(100)] public float dynamicFriction1;
        [FieldOffset(104)] public float restitution;
    }
}
public struct NxUserTriggerReport { }
public struct NxUserContactReport { }
public struct NxUserActorPairFiltering { }
public struct NxUserWheelContactModify { }
public struct NxUserRaycastReport { }
public struct NxSceneQueryReport { }
public struct NxSceneQuery { }

/// <summary>Walks a contact stream; used through the wrapper's NxContactStreamIterator_* calls.</summary>
[StructLayout(LayoutKind.Explicit, Size = 60)]
public struct NxContactStreamIterator
{
}

[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct NxActiveTransform
{
    [FieldOffset(8)] public NxMat34 actor2World;
}

[StructLayout(LayoutKind.Explicit, Size = 12)]
public unsafe struct NxActorPairFilter
{
    [FieldOffset(8)] public byte filtered;
}

/// <summary>A raycast result (NxUserRaycastReport's NxRaycastHit).</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public unsafe struct NxRaycastHit
{
    [FieldOffset(0)] public NxShape* shape;
    [FieldOffset(4)] public NxVec3 worldImpact;
    [FieldOffset(16)] public NxVec3 worldNormal;
    [FieldOffset(28)] public uint faceID;
    [FieldOffset(32)] public uint internalFaceID;
    [FieldOffset(36)] public float distance;
    [FieldOffset(40)] public float u;
    [FieldOffset(44)] public float v;
    [FieldOffset(48)] public ushort materialIndex;
    [FieldOffset(52)] public uint flags;
}

/// <summary>A sweep result (NxSceneQuery.h's NxSweepQueryHit).</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct NxSweepQueryHit
{
    [FieldOffset(0)] public float t;
    [FieldOffset(4)] public NxShape* hitShape;
    [FieldOffset(16)] public uint internalFaceID;
    [FieldOffset(20)] public uint faceID;
    [FieldOffset(24)] public NxVec3 point;
    [FieldOffset(36)] public NxVec3 normal;
}

/// <summary>An actor pair of a contact report: the stream at 8, the force sums at 12 and 24.</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public struct NxContactPair
{
}

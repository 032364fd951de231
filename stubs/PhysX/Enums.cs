// Stand-in for the PhysX 2.8.1 SDK headers, enums (NxActor.h, NxShape.h, NxJoint.h,
// NxD6JointDesc.h, NxScene.h, NxSceneDesc.h, NxEffector.h, fluids/NxFluidEmitterDesc.h,
// NxCharacter's NxController.h, NxCapsuleController.h, NxExtended.h, NxTriangleMesh.h,
// NxSimpleTriangleMesh.h): only the enums galdador.PhysX uses, with the members it names, at the
// SDK's values.
using System;

[Flags]
public enum NxActorFlag
{
    DisableCollision = (1 << 0),
    DisableResponse = (1 << 1),
    LockCOM = (1 << 2),
    FluidDisableCollision = (1 << 3),
    ContactModification = (1 << 4),
    ForceConeFriction = (1 << 5),
    UserActorPairFiltering = (1 << 6),
}

public enum NxShapeType
{
    NX_SHAPE_PLANE = 0,
    NX_SHAPE_SPHERE = 1,
    NX_SHAPE_BOX = 2,
    NX_SHAPE_CAPSULE = 3,
    NX_SHAPE_WHEEL = 4,
    NX_SHAPE_CONVEX = 5,
    NX_SHAPE_MESH = 6,
    NX_SHAPE_HEIGHTFIELD = 7,
}

[Flags]
public enum NxShapeFlag
{
}

public enum NxShapesType
{
}

[Flags]
public enum NxSimulationStatus
{
}

public enum NxTimeStepMethod
{
}

public enum NxJointType
{
    Prismatic = 0,
    Revolute = 1,
    Cylindrical = 2,
    Spherical = 3,
    PointOnLine = 4,
    PointInPlane = 5,
    Distance = 6,
    Pulley = 7,
    Fixed = 8,
    D6 = 9,
}

public enum NxJointProjectionMode
{
}

public enum NxD6JointMotion
{
}

[Flags]
public enum NxD6JointFlags
{
}

public enum NxEffectorType
{
}

[Flags]
public enum NxEmitterType
{
}

[Flags]
public enum NxEmitterShape
{
}

[Flags]
public enum NxFluidEmitterFlag
{
}

/// <summary>A mesh's array that a submesh query reads (NxTriangleMesh.h).</summary>
public enum NxInternalArray
{
}

[Flags]
public enum NxMeshFlags
{
}

public enum NxHeightFieldAxis
{
}

public enum NxControllerType
{
}

public enum NxControllerAction
{
}

public enum NxCCTInteractionFlag
{
}

public enum NxCapsuleClimbingMode
{
}

// Stand-in for the PhysX 2.8.1 SDK headers, descriptors (NxActorDesc.h, NxBodyDesc.h,
// NxShapeDesc.h and the shape descriptors, NxMaterialDesc.h, NxJointDesc.h and the joint
// descriptors with their limit, spring, motor and drive parts, NxSceneDesc.h, the mesh
// descriptors, NxEffectorDesc.h, NxSceneQuery.h): only the fields galdador.PhysX uses, named as
// it names them, at their 32-bit offsets; each Size is the descriptor's 32-bit sizeof, which the
// wrapper allocates and copies. The SDK itself exists for 32-bit Windows only.
using System.Runtime.InteropServices;

/// <summary>
/// Unlike the SDK, where each shape and joint descriptor inherits from a base descriptor, every
/// struct here stands alone: a derived one declares none of its base's members and places its own
/// from the base's size onward, at 108 after NxShapeDesc and at 116 after NxJointDesc. Structs that
/// have a Size but no fields hold no named members, unlike their SDK classes, so their bytes can be
/// moved but not read by name here.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxGroupsMask
{
    /// <summary>
    /// The SDK declares these four masks as unsigned 32-bit words; here they are signed ints of the
    /// same width, so a mask with its top bit set reads as a negative number.
    /// </summary>
    [FieldOffset(0)] public int bits0;
    [FieldOffset(4)] public int bits1;
    [FieldOffset(8)] public int bits2;
    [FieldOffset(12)] public int bits3;
}

#region Actors and shapes

/// <summary>NxArray&lt;NxShapeDesc*&gt;: begin, end and capacity end.</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct NxShapeDescArray
{
}

[StructLayout(LayoutKind.Explicit, Size = 88)]
public struct NxActorDescBase
{
}

[StructLayout(LayoutKind.Explicit, Size = 100)]
public unsafe struct NxActorDesc
{
    /// <summary>
    /// The SDK's actor descriptor has a single global pose; here GlobalOrientation overlays its
    /// rotation (the first 36 bytes) and GlobalPosition its translation, so writing either changes
    /// GlobalPose.
    /// </summary>
    [FieldOffset(0)] public NxMat34 GlobalPose;
    [FieldOffset(0)] public NxMat33 GlobalOrientation;
    [FieldOffset(36)] public NxVec3 GlobalPosition;
    [FieldOffset(48)] public NxBodyDesc* Body;
    [FieldOffset(52)] public float Density;
    [FieldOffset(56)] public NxActorFlag Flags;
    [FieldOffset(60)] public short Group;
    [FieldOffset(62)] public short DominanceGroup;
    [FieldOffset(64)] public uint ContactPairFlags;
    [FieldOffset(68)] public short ForceFieldMaterial;
    [FieldOffset(76)] public sbyte* Name;
    [FieldOffset(88)] public NxShapeDescArray Shapes;
}

/// <summary>
/// No members are declared, unlike the SDK's body descriptor, which holds the mass, the inertia and
/// the velocities.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 136)]
public struct NxBodyDesc
{
}

[StructLayout(LayoutKind.Explicit, Size = 108)]
public struct NxShapeDesc
{
}

[StructLayout(LayoutKind.Explicit, Size = 124)]
public struct NxPlaneShapeDesc
{
    [FieldOffset(108)] public NxVec3 normal;
    [FieldOffset(120)] public float d;
}

[StructLayout(LayoutKind.Explicit, Size = 112)]
public struct NxSphereShapeDesc
{
    [FieldOffset(108)] public float radius;
}

[StructLayout(LayoutKind.Explicit, Size = 120)]
public struct NxBoxShapeDesc
{
    [FieldOffset(108)] public NxVec3 dimensions;
}

[StructLayout(LayoutKind.Explicit, Size = 120)]
public struct NxCapsuleShapeDesc
{
    [FieldOffset(108)] public float radius;
    [FieldOffset(112)] public float height;
}

[StructLayout(LayoutKind.Explicit, Size = 116)]
public unsafe struct NxConvexShapeDesc
{
    [FieldOffset(108)] public NxConvexMesh* meshData;
    [FieldOffset(112)] public int meshFlags;
}

[StructLayout(LayoutKind.Explicit, Size = 120)]
public unsafe struct NxTriangleMeshShapeDesc
{
    [FieldOffset(108)] public NxTriangleMesh* meshData;
    [FieldOffset(112)] public int meshFlags;
}

[StructLayout(LayoutKind.Explicit, Size = 132)]
public unsafe struct NxHeightFieldShapeDesc
{
    [FieldOffset(108)] public NxHeightField* heightField;
    [FieldOffset(112)] public float heightScale;
    [FieldOffset(116)] public float rowScale;
    [FieldOffset(120)] public float columnScale;
    [FieldOffset(124)] public ushort materialIndexHighBits;
    [FieldOffset(126)] public ushort holeMaterial;
    [FieldOffset(128)] public int meshFlags;
}

/// <summary>A tire force curve (NxWheelShapeDesc.h); the virtual table is at 0.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct NxTireFunctionDesc
{
    [FieldOffset(4)] public float extremumSlip;
    [FieldOffset(8)] public float extremumValue;
    [FieldOffset(12)] public float asymptoteSlip;
    [FieldOffset(16)] public float asymptoteValue;
    [FieldOffset(20)] public float stiffnessFactor;
}

[StructLayout(LayoutKind.Explicit, Size = 200)]
public unsafe struct NxWheelShapeDesc
{
    [FieldOffset(108)] public float radius;
    [FieldOffset(112)] public float suspensionTravel;
    [FieldOffset(116)] public NxSpringDesc suspension;
    [FieldOffset(128)] public NxTireFunctionDesc longitudalTireForceFunction;
    [FieldOffset(152)] public NxTireFunctionDesc lateralTireForceFunction;
    [FieldOffset(176)] public float inverseWheelMass;
    [FieldOffset(180)] public int wheelFlags;
    [FieldOffset(184)] public float motorTorque;
    [FieldOffset(188)] public float brakeTorque;
    [FieldOffset(192)] public float steerAngle;
    [FieldOffset(196)] public NxUserWheelContactModify* wheelContactModify;
}

/// <summary>
/// No members are declared, unlike the SDK's material descriptor, which holds the friction and
/// restitution values.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 44)]
public struct NxMaterialDesc
{
}

#endregion

#region Joints

[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct NxSpringDesc
{
    [FieldOffset(0)] public float spring;
    [FieldOffset(4)] public float damper;
    [FieldOffset(8)] public float targetValue;
}

[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct NxMotorDesc
{
    [FieldOffset(0)] public float velTarget;
    [FieldOffset(4)] public float maxForce;
    [FieldOffset(8)] public int freeSpin;
}

[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct NxJointLimitDesc
{
    [FieldOffset(0)] public float value;
    [FieldOffset(4)] public float restitution;
    [FieldOffset(8)] public float hardness;
}

[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct NxJointLimitPairDesc { }

[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxJointLimitSoftDesc
{
    [FieldOffset(0)] public float value;
    [FieldOffset(4)] public float restitution;
    [FieldOffset(8)] public float spring;
    [FieldOffset(12)] public float damping;
}

[StructLayout(LayoutKind.Explicit, Size = 32)]
public struct NxJointLimitSoftPairDesc { }

/// <summary>A D6 drive; driveType is an NxBitField of NxD6JointDriveType bits.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxJointDriveDesc
{
    [FieldOffset(0)] public int driveType;
    [FieldOffset(4)] public float spring;
    [FieldOffset(8)] public float damping;
    [FieldOffset(12)] public float forceLimit;
}

/// <summary>
/// The joint descriptor: the virtual table at 0, then the type, the two actors, and a normal,
/// an axis and an anchor per actor.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 116)]
public unsafe struct NxJointDesc
{
    [FieldOffset(4)] public NxJointType type;
    /// <summary>
    /// The SDK declares actor as an array of two actor pointers; only the first is declared here,
    /// at 8, and the second, at 12, is reached through the pointer that the actor property returns.
    /// </summary>
    [FieldOffset(8)] NxActor* actor0;
    [FieldOffset(16)] public NxVec3 localNormal;
    [FieldOffset(40)] public NxVec3 localAxis;
    [FieldOffset(64)] public NxVec3 localAnchor;
    [FieldOffset(88)] public float maxForce;
    [FieldOffset(92)] public float maxTorque;
    [FieldOffset(96)] public float solverExtrapolationFactor;
    [FieldOffset(100)] public int useAccelerationSpring;
    [FieldOffset(112)] public uint jointFlags;

    /// <summary>NxActor* actor[2].</summary>
    public NxActor** actor
    {
        get { fixed (NxActor** p = &actor0) return p; }
    }
}

[StructLayout(LayoutKind.Explicit, Size = 116)]
public struct NxCylindricalJointDesc { }

[StructLayout(LayoutKind.Explicit, Size = 116)]
public struct NxFixedJointDesc { }

[StructLayout(LayoutKind.Explicit, Size = 116)]
public struct NxPointInPlaneJointDesc { }

[StructLayout(LayoutKind.Explicit, Size = 116)]
public struct NxPointOnLineJointDesc { }

[StructLayout(LayoutKind.Explicit, Size = 116)]
public struct NxPrismaticJointDesc { }

[StructLayout(LayoutKind.Explicit, Size = 140)]
public struct NxDistanceJointDesc
{
    [FieldOffset(116)] public float maxDistance;
    [FieldOffset(120)] public float minDistance;
    [FieldOffset(124)] public NxSpringDesc spring;
    [FieldOffset(136)] public uint flags;
}

[StructLayout(LayoutKind.Explicit, Size = 168)]
public struct NxPulleyJointDesc
{
    [FieldOffset(116)] public NxVec3 pulley;
    [FieldOffset(140)] public float distance;
    [FieldOffset(144)] public float stiffness;
    [FieldOffset(148)] public float ratio;
    [FieldOffset(152)] public uint flags;
    [FieldOffset(156)] public NxMotorDesc motor;
}

[StructLayout(LayoutKind.Explicit, Size = 180)]
public struct NxRevoluteJointDesc
{
    [FieldOffset(116)] public NxJointLimitPairDesc limit;
    [FieldOffset(140)] public NxMotorDesc motor;
    [FieldOffset(152)] public NxSpringDesc spring;
    [FieldOffset(164)] public float projectionDistance;
    [FieldOffset(168)] public float projectionAngle;
    [FieldOffset(172)] public uint flags;
    [FieldOffset(176)] public int projectionMode;
}

[StructLayout(LayoutKind.Explicit, Size = 212)]
public struct NxSphericalJointDesc
{
    [FieldOffset(116)] public NxVec3 swingAxis;
    [FieldOffset(128)] public float projectionDistance;
    [FieldOffset(132)] public NxJointLimitPairDesc twistLimit;
    [FieldOffset(156)] public NxJointLimitDesc swingLimit;
    [FieldOffset(168)] public NxSpringDesc twistSpring;
    [FieldOffset(180)] public NxSpringDesc swingSpring;
    [FieldOffset(192)] public NxSpringDesc jointSpring;
    [FieldOffset(204)] public uint flags;
    [FieldOffset(208)] public int projectionMode;
}

[StructLayout(LayoutKind.Explicit, Size = 388)]
public struct NxD6JointDesc
{
    [FieldOffset(116)] public NxD6JointMotion xMotion;
    [FieldOffset(120)] public NxD6JointMotion yMotion;
    [FieldOffset(124)] public NxD6JointMotion zMotion;
    [FieldOffset(128)] public NxD6JointMotion swing1Motion;
    [FieldOffset(132)] public NxD6JointMotion swing2Motion;
    [FieldOffset(136)] public NxD6JointMotion twistMotion;
    [FieldOffset(140)] public NxJointLimitSoftDesc linearLimit;
    [FieldOffset(156)] public NxJointLimitSoftDesc swing1Limit;
    [FieldOffset(172)] public NxJointLimitSoftDesc swing2Limit;
    [FieldOffset(188)] public NxJointLimitSoftPairDesc twistLimit;
    [FieldOffset(220)] public NxJointDriveDesc xDrive;
    [FieldOffset(236)] public NxJointDriveDesc yDrive;
    [FieldOffset(252)] public NxJointDriveDesc zDrive;
    [FieldOffset(268)] public NxJointDriveDesc swingDrive;
    [FieldOffset(284)] public NxJointDriveDesc twistDrive;
    [FieldOffset(300)] public NxJointDriveDesc slerpDrive;
    [FieldOffset(316)] public NxVec3 drivePosition;
    [FieldOffset(328)] public NxQuat driveOrientation;
    [FieldOffset(344)] public NxVec3 driveLinearVelocity;
    [FieldOffset(356)] public NxVec3 driveAngularVelocity;
    [FieldOffset(368)] public NxJointProjectionMode projectionMode;
    [FieldOffset(372)] public float projectionDistance;
    [FieldOffset(376)] public float projectionAngle;
    [FieldOffset(380)] public float gearRatio;
    [FieldOffset(384)] public NxD6JointFlags flags;
}

#endregion

#region Scenes

[StructLayout(LayoutKind.Explicit, Size = 164)]
public struct NxSceneDesc
{
}

[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct NxSceneLimits
{
}

[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct NxSceneQueryDesc
{
}

#endregion

#region Meshes

[StructLayout(LayoutKind.Explicit, Size = 28)]
public unsafe struct NxSimpleTriangleMesh
{
    [FieldOffset(0)] public int numVertices;
    [FieldOffset(4)] public int numTriangles;
    [FieldOffset(8)] public int pointStrideBytes;
    [FieldOffset(12)] public int triangleStrideBytes;
    [FieldOffset(16)] public void* points;
    [FieldOffset(20)] public void* triangles;
    [FieldOffset(24)] public NxMeshFlags flags;
}

[StructLayout(LayoutKind.Explicit, Size = 52)]
public unsafe struct NxTriangleMeshDesc
{
    [FieldOffset(28)] public int materialIndexStride;
    [FieldOffset(32)] public void* materialIndices;
    [FieldOffset(48)] public float convexEdgeThreshold;
}

[StructLayout(LayoutKind.Explicit, Size = 28)]
public unsafe struct NxConvexMeshDesc
{
    [FieldOffset(0)] public int numVertices;
    [FieldOffset(4)] public int numTriangles;
    [FieldOffset(8)] public int pointStrideBytes;
    [FieldOffset(12)] public int triangleStrideBytes;
    [FieldOffset(16)] public void* points;
    [FieldOffset(20)] public void* triangles;
    [FieldOffset(24)] public int flags;
}

[StructLayout(LayoutKind.Explicit, Size = 36)]
public unsafe struct NxHeightFieldDesc
{
    [FieldOffset(0)] public int nbRows;
    [FieldOffset(4)] public int nbColumns;
    [FieldOffset(8)] public int format;
    [FieldOffset(12)] public int samplesStride;
    [FieldOffset(16)] public void* samples;
    [FieldOffset(24)] public float thickness;
    [FieldOffset(28)] public float convexEdgeThreshold;
    [FieldOffset(32)] public int flags;
}

[StructLayout(LayoutKind.Explicit, Size = 48)]
public unsafe struct NxClothMeshDesc
{
    [FieldOffset(28)] public uint vertexMassesByteStride;
    [FieldOffset(32)] public uint vertexFlagsByteStride;
    [FieldOffset(36)] public void* vertexMasses;
    [FieldOffset(40)] public void* vertexFlags;
    [FieldOffset(44)] public float weldingDistance;
}

[StructLayout(LayoutKind.Explicit, Size = 44)]
public unsafe struct NxSoftBodyMeshDesc
{
    [FieldOffset(0)] public uint numVertices;
    [FieldOffset(4)] public uint numTetrahedra;
    [FieldOffset(8)] public uint verticesByteStride;
    [FieldOffset(12)] public uint tetrahedraByteStride;
    [FieldOffset(16)] public void* vertices;
    [FieldOffset(20)] public void* tetrahedra;
    [FieldOffset(24)] public int flags;
    [FieldOffset(28)] public uint vertexMassesByteStride;
    [FieldOffset(32)] public uint vertexFlagsByteStride;
    [FieldOffset(36)] public void* vertexMasses;
    [FieldOffset(40)] public void* vertexFlags;
}

#endregion

#region Effectors

/// <summary>The virtual table is at 0, the effector type at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxEffectorDesc
{
    [FieldOffset(4)] public NxEffectorType type;
}

[StructLayout(LayoutKind.Explicit, Size = 84)]
public unsafe struct NxSpringAndDamperEffectorDesc
{
    [FieldOffset(16)] public NxActor* body1;
    [FieldOffset(20)] public NxActor* body2;
    [FieldOffset(24)] public NxVec3 pos1;
    [FieldOffset(36)] public NxVec3 pos2;
    [FieldOffset(48)] public float springDistCompressSaturate;
    [FieldOffset(52)] public float springDistRelaxed;
    [FieldOffset(60)] public float springMaxCompressForce;
    [FieldOffset(64)] public float springMaxStretchForce;
    [FieldOffset(68)] public float damperVelCompressSaturate;
    [FieldOffset(72)] public float damperVelStretchSaturate;
    [FieldOffset(76)] public float damperMaxCompressForce;
    [FieldOffset(80)] public float damperMaxStretchForce;
}

#endregion

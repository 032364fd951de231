using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    #region Enums

    // The enums PhysX.cs does not hold. Each mirrors a PhysX 2.8.1 enum and keeps its values,
    // since the wrapper casts between the two.

    /// <summary>
    /// Save and load formats of the NXU collections (NXU::NXU_FileType).
    /// </summary>
    public enum NXUFileTypes : int
    {
        Binary = 0,
        Xml = 1,
        Collada = 2,
    }

    /// <summary>
    /// The internal arrays of a cooked mesh (NxInternalArray).
    /// </summary>
    public enum InternalArrays : int
    {
        Triangles = 0,
        Vertices = 1,
        Normals = 2,
        HullVertices = 3,
        HullPolygons = 4,
        TrianglesRemap = 5,
    }

    /// <summary>
    /// How a D6 joint treats one degree of freedom (NxD6JointMotion).
    /// </summary>
    public enum D6JointMotions : int
    {
        Locked = 0,
        Limited = 1,
        Free = 2,
    }

    [Flags]
    public enum D6JointDriveTypes : int
    {
        Position = (1 << 0),
        Velocity = (1 << 1),
    }

    [Flags]
    public enum D6JointFlags : int
    {
        SlerpDrive = (1 << 0),
        GearEnabled = (1 << 1),
    }

    /// <summary>
    /// Which fields of a raycast hit the SDK fills in (NxRaycastBit); All asks for every one.
    /// </summary>
    [Flags]
    public enum RaycastBits : uint
    {
        Shape = (1 << 0),
        Impact = (1 << 1),
        Normal = (1 << 2),
        FaceIndex = (1 << 3),
        Distance = (1 << 4),
        UV = (1 << 5),
        FaceNormal = (1 << 6),
        Material = (1 << 7),
        All = 0xffffffff,
    }

    /// <summary>
    /// How a force field acts on a kind of object (NxForceFieldType).
    /// </summary>
    public enum ForceFieldTypes : int
    {
        Gravitational = 0,
        Other = 1,
        NoInteraction = 2,
    }

    [Flags]
    public enum ForceFieldFlags : int
    {
        VolumetricScalingFluid = (1 << 5),
        VolumetricScalingCloth = (1 << 6),
        VolumetricScalingSoftBody = (1 << 7),
        VolumetricScalingRigidBody = (1 << 8),
    }

    public enum ForceFieldCoordinates : int
    {
        Cartesian = 0,
        Spherical = 1,
        Cylindrical = 2,
        Toroidal = 3,
    }

    [Flags]
    public enum ForceFieldShapeGroupFlags : int
    {
        ExcludeGroup = (1 << 0),
    }

    /// <summary>
    /// How the friction or restitution of two materials combine (NxCombineMode).
    /// </summary>
    public enum CombineModes : int
    {
        Average = 0,
        Min = 1,
        Multiply = 2,
        Max = 3,
    }

    [Flags]
    public enum MaterialFlags : int
    {
        Anisotropic = (1 << 0),
        DisableFriction = (1 << 4),
        DisableStrongFriction = (1 << 5),
    }

    [Flags]
    public enum MeshShapeFlags : int
    {
        SmoothSphereCollisions = (1 << 0),
        DoubleSided = (1 << 1),
    }

    [Flags]
    public enum MeshFlags : int
    {
        FlipNormals = (1 << 0),
        Indices16Bit = (1 << 1),
        HardwareMesh = (1 << 2),
    }

    [Flags]
    public enum ConvexFlags : int
    {
        FlipNormals = (1 << 0),
        Indices16Bit = (1 << 1),
        ComputeConvex = (1 << 2),
        InflateConvex = (1 << 3),
        UseLegacyCooker = (1 << 4),
        UseUncompressedNormals = (1 << 5),
    }

    [Flags]
    public enum MeshDataFlags : int
    {
        Indices16Bit = (1 << 0),
    }

    [Flags]
    public enum HeightFieldFlags : int
    {
        NoBoundaryEdges = (1 << 0),
    }

    public enum HeightFieldFormats : int
    {
        S16TM = (1 << 0),
    }

    /// <summary>
    /// The up axis of a height field or of a character controller (NxHeightFieldAxis).
    /// </summary>
    public enum HeightFieldAxes : int
    {
        X = 0,
        Y = 1,
        Z = 2,
        NotHeightField = 0xff,
    }

    public enum JointTypes : int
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

    [Flags]
    public enum JointFlags : int
    {
        CollisionEnabled = (1 << 0),
        Visualization = (1 << 1),
    }

    public enum JointProjectionModes : int
    {
        None = 0,
        PointMinimumDistance = 1,
        LinearMinimumDistance = 2,
    }

    [Flags]
    public enum RevoluteJointFlags : int
    {
        LimitEnabled = (1 << 0),
        MotorEnabled = (1 << 1),
        SpringEnabled = (1 << 2),
    }

    [Flags]
    public enum PulleyJointFlags : int
    {
        IsRigid = (1 << 0),
        MotorEnabled = (1 << 1),
    }

    [Flags]
    public enum DistanceJointFlags : int
    {
        MaxDistanceEnabled = (1 << 0),
        MinDistanceEnabled = (1 << 1),
        SpringEnabled = (1 << 2),
    }

    /// <summary>
    /// Contact report events of an actor pair (NxContactPairFlag).
    /// </summary>
    [Flags]
    public enum ContactPairFlags : int
    {
        IgnorePair = (1 << 0),
        NotifyOnStartTouch = (1 << 1),
        NotifyOnEndTouch = (1 << 2),
        NotifyOnTouch = (1 << 3),
        NotifyOnImpact = (1 << 4),
        NotifyOnRoll = (1 << 5),
        NotifyOnSlide = (1 << 6),
        NotifyForces = (1 << 7),
        NotifyOnStartTouchForceThreshold = (1 << 8),
        NotifyOnEndTouchForceThreshold = (1 << 9),
        NotifyOnTouchForceThreshold = (1 << 10),
        NotifyContactModification = (1 << 16),
    }

    /// <summary>
    /// The parts of a contact constraint a contact-modify callback changed
    /// (NxUserContactModify::NxContactConstraintChange).
    /// </summary>
    [Flags]
    public enum ContactConstrainChangeFlags : int
    {
        None = 0,
        MinImpulse = (1 << 0),
        MaxImpulse = (1 << 1),
        Error = (1 << 2),
        Target = (1 << 3),
        LocalPosition0 = (1 << 4),
        LocalPosition1 = (1 << 5),
        LocalOrientation0 = (1 << 6),
        LocalOrientation1 = (1 << 7),
        StaticFriction0 = (1 << 8),
        StaticFriction1 = (1 << 9),
        DynamicFriction0 = (1 << 10),
        DynamicFriction1 = (1 << 11),
        Restitution = (1 << 12),
    }

    public enum SceneQueryExecuteModes : int
    {
        Synchronous = 0,
        Asynchronous = 1,
    }

    [Flags]
    public enum SceneFlags : int
    {
        DisableSSE = 0x1,
        DisableCollisions = 0x2,
        SimulateSeparateThread = 0x4,
        EnableMultithread = 0x8,
        EnableActiveTransforms = 0x10,
        RestrictedScene = 0x20,
        DisableSceneMutex = 0x40,
        ForceConeFriction = 0x80,
        SequentialPrimary = 0x100,
        FluidPerformanceHint = 0x200,
    }

    public enum PruningStructures : int
    {
        None = 0,
        Octree = 1,
        Quadtree = 2,
        DynamicAABBTree = 3,
        StaticAABBTree = 4,
    }

    public enum BroadPhaseTypes : int
    {
        SapSingle = 0,
        SapMulti = 1,
    }

    /// <summary>
    /// How ParticleUpdateData's forces act (NxForceMode).
    /// </summary>
    public enum ForceModes : int
    {
        Force = 0,
        Impulse = 1,
        VelocityChange = 2,
        SmoothImpulse = 3,
        SmoothVelocityChange = 4,
        Acceleration = 5,
    }

    [Flags]
    public enum FluidFlags : int
    {
        Visualization = (1 << 0),
        DisableGravity = (1 << 1),
        CollisionTwoway = (1 << 2),
        Enabled = (1 << 3),
        Hardware = (1 << 4),
        PriorityMode = (1 << 5),
        ProjectToPlane = (1 << 6),
        ForceStrictCookingFormat = (1 << 7),
    }

    [Flags]
    public enum FluidSimulationMethods : int
    {
        SPH = (1 << 0),
        NoParticleInteraction = (1 << 1),
        MixedMode = (1 << 2),
    }

    [Flags]
    public enum FluidCollisionMethods : int
    {
        Static = (1 << 0),
        Dynamic = (1 << 1),
    }

    public enum FluidEventTypes : int
    {
        NoParticlesLeft = 0,
    }

    public enum FluidEmitterEventTypes : int
    {
        EmitterEmpty = 0,
    }

    [Flags]
    public enum FluidEmitterFlags : int
    {
        Visualization = (1 << 0),
        ForceOnBody = (1 << 2),
        AddBodyVelocity = (1 << 3),
        Enabled = (1 << 4),
    }

    [Flags]
    public enum EmitterTypes : int
    {
        ConstantPressure = (1 << 0),
        ConstantFlowRate = (1 << 1),
    }

    [Flags]
    public enum EmitterShapes : int
    {
        Rectangular = (1 << 0),
        Ellipse = (1 << 1),
    }

    [Flags]
    public enum ClothFlags : int
    {
        Pressure = (1 << 0),
        Static = (1 << 1),
        DisableCollision = (1 << 2),
        SelfCollision = (1 << 3),
        Visualization = (1 << 4),
        Gravity = (1 << 5),
        Bending = (1 << 6),
        BendingOrtho = (1 << 7),
        Damping = (1 << 8),
        CollisionTwoway = (1 << 9),
        TriangleCollision = (1 << 11),
        Tearable = (1 << 12),
        Hardware = (1 << 13),
        ComDamping = (1 << 14),
        ValidBounds = (1 << 15),
        FluidCollision = (1 << 16),
        DisableDynamicCCD = (1 << 17),
        Adhere = (1 << 18),
    }

    public enum EffectorTypes : int
    {
        SpringAndDamper = 0,
    }

    /// <summary>
    /// The SDK's error codes, as ErrorStream receives them (NxErrorCode).
    /// </summary>
    public enum ErrorCodes : int
    {
        NoError = 0,
        InvalidParameter = 1,
        InvalidOperation = 2,
        OutOfMemory = 3,
        InternalError = 4,
        Assertion = 5,
        DebugInfo = 6,
        DebugWarning = 7,
        DebugPrint = 8,
    }

    /// <summary>
    /// What the SDK does after ErrorStream.ReportAssertViolation (NxAssertResponse).
    /// </summary>
    public enum AssertResponses : int
    {
        Continue = 0,
        Ignore = 1,
        Breakpoint = 2,
    }

    /// <summary>
    /// The SDK parameters an NXU collection can carry (NxParameter).
    /// </summary>
    public enum Parameters : int
    {
        PenaltyForce = 0,
        SkinWidth = 1,
        DefaultSleepLinVelSquared = 2,
        DefaultSleepAngVelSquared = 3,
        BounceThreshold = 4,
        DynFrictScaling = 5,
        StaFrictScaling = 6,
        MaxAngularVelocity = 7,
        ContinuousCD = 8,
        VisualizationScale = 9,
        VisualizeWorldAxes = 10,
        VisualizeBodyAxes = 11,
        VisualizeBodyMassAxes = 12,
        VisualizeBodyLinVelocity = 13,
        VisualizeBodyAngVelocity = 14,
        VisualizeBodyJointGroups = 22,
        VisualizeJointLocalAxes = 27,
        VisualizeJointWorldAxes = 28,
        VisualizeJointLimits = 29,
        VisualizeContactPoint = 33,
        VisualizeContactNormal = 34,
        VisualizeContactError = 35,
        VisualizeContactForce = 36,
        VisualizeActorAxes = 37,
        VisualizeCollisionAABBs = 38,
        VisualizeCollisionShapes = 39,
        VisualizeCollisionAxes = 40,
        VisualizeCollisionCompounds = 41,
        VisualizeCollisionVNormals = 42,
        VisualizeCollisionFNormals = 43,
        VisualizeCollisionEdges = 44,
        VisualizeCollisionSpheres = 45,
        VisualizeCollisionStatic = 47,
        VisualizeCollisionDynamic = 48,
        VisualizeCollisionFree = 49,
        VisualizeCollisionCCD = 50,
        VisualizeCollisionSkeletons = 51,
        VisualizeFluidEmitters = 52,
        VisualizeFluidPosition = 53,
        VisualizeFluidVelocity = 54,
        VisualizeFluidKernelRadius = 55,
        VisualizeFluidBounds = 56,
        VisualizeFluidPackets = 57,
        VisualizeFluidMotionLimit = 58,
        VisualizeFluidDynCollision = 59,
        VisualizeFluidStcCollision = 60,
        VisualizeFluidMeshPackets = 61,
        VisualizeFluidDrains = 62,
        VisualizeClothMesh = 63,
        VisualizeClothCollisions = 64,
        VisualizeClothSelfCollisions = 65,
        VisualizeClothWorkPackets = 66,
        VisualizeClothSleep = 67,
        AdaptiveForce = 68,
        CollVetoJointed = 69,
        TriggerTriggerCallback = 70,
        SelectHWAlgo = 71,
        VisualizeActiveVertices = 72,
        CCDEpsilon = 73,
        SolverConvergenceThreshold = 74,
        BBoxNoiseLevel = 75,
        ImplicitSweepCacheSize = 76,
        DefaultSleepEnergy = 77,
        ConstantFluidMaxPackets = 78,
        ConstantFluidMaxParticlesPerStep = 79,
        VisualizeClothTearableVertices = 80,
        VisualizeClothTearing = 81,
        VisualizeClothAttachment = 82,
        VisualizeSoftBodyMesh = 83,
        VisualizeSoftBodyCollisions = 84,
        VisualizeSoftBodyWorkPackets = 85,
        VisualizeSoftBodySleep = 86,
        VisualizeSoftBodyTearableVertices = 87,
        VisualizeSoftBodyTearing = 88,
        VisualizeSoftBodyAttachment = 89,
        VisualizeFluidPacketData = 90,
        VisualizeForceFields = 91,
        VisualizeClothValidBounds = 92,
        VisualizeSoftBodyValidBounds = 93,
        VisualizeClothSleepVertex = 94,
        VisualizeSoftBodySleepVertex = 95,
        AsynchronousMeshCreation = 96,
        ForceFieldCustomKernelEpsilon = 97,
        ImprovedSpringSolver = 98,
        FastMassiveBPVolumeDeletion = 99,
        LegacyJointDrive = 100,
        VisualizeClothHierarchy = 101,
        VisualizeClothHardStretchingLimitation = 102,
    }

    #endregion

    #region Interfaces and delegates

    /// <summary>
    /// Receives the results of a SceneQuery's batched queries (NxSceneQueryReport); the wrapper
    /// only holds it for the native report.
    /// </summary>
    public interface ISceneQueryReport
    {
    }

    /// <summary>
    /// Decides whether pairs of actors flagged UserActorPairFiltering collide
    /// (NxUserActorPairFiltering); the wrapper only holds it for the scene descriptor.
    /// </summary>
    public interface IUserActorPairFiltering
    {
    }

    /// <summary>
    /// Receives the entities a sweep or overlap reports (NxUserEntityReport).
    /// </summary>
    public interface IUserEntityReport<T>
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnEvent(ReadOnlyCollection<T> Entities);
    }

    /// <summary>
    /// A sequence that knows its length without being walked.
    /// </summary>
    public interface IEnumerableWithCount<T> : IEnumerable<T>
    {
        int Count { get; }
    }

    /// <summary>
    /// A wrapper over an SDK object of type T (the cloth and soft body meshes).
    /// </summary>
    public interface INxObject<T>
    {
    }

    /// <summary>
    /// A descriptor whose derived descriptors clear their own part first (the effector
    /// descriptors).
    /// </summary>
    public interface INxSubImpl<T>
    {
        void ClearImpl();
    }

    /// <summary>
    /// A wrapper over an instance of an abstract SDK class of type T (the effectors).
    /// </summary>
    public interface IAbstractInstance<T>
    {
    }

    #endregion
}

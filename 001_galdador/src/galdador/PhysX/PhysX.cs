using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    #region Enums

    /// <summary>
    /// Include, Exclude and UseFilter take the implicit values 0, 1 and 2, so Include behaves as an
    /// empty flag set when values are combined.
    /// </summary>
    [Flags]
    [MyDocAttr(typeof(NxCCTInteractionFlag), "", false)]
    public enum CCTInteractionFlags : int
    {
        /// <summary>
        /// CTI default, use group and index table. 
        /// </summary>
        Include,
        /// <summary>
        /// CTI exclude, no care of group and index table value. 
        /// </summary>
        Exclude,
        /// <summary>
        /// Will check with group and index table value. 
        /// </summary>
        UseFilter
    }

    /// <summary>
    /// Easy is 0 and Constrained is 1 by declaration order; reordering the members changes the
    /// values passed to the engine.
    /// </summary>
    [MyDocAttr(typeof(NxCapsuleClimbingMode), "", false)]
    public enum CapsuleClimbingModes : int
    {
        /// <summary>
        /// Defines a "capsule retries underneath a hit shape and recasts again" method for step function.  
        /// </summary>	
        Easy,
        /// <summary>
        /// Defines a "modified step offset" method for step function. 
        /// </summary>
        Constrained
    }


    /// <summary>
    /// Returned from the controller hit callbacks: None is 0 and Push is 1.
    /// </summary>
    [MyDocAttr(typeof(NxControllerAction), "", false)]
    public enum ControllerActions : int
    {
        /// <summary>
        /// No action (velocity will be unchanged). 
        /// </summary>
        None,
        /// <summary>
        /// Will push the touched body away (velocity will be changed). 
        /// </summary>
        Push
    }


    /// <summary>
    /// Values are Sides = 1, Up = 2 and Down = 4, so a controller touching the ground and a wall
    /// reports 5.
    /// </summary>
    [Flags]
    public enum ControllerFlags : int
    {
        /// <summary>
        /// Set after move if controller touches above.
        /// </summary>
        Up = (1 << 1),
        /// <summary>
        /// Set after move if controller touches sides.
        /// </summary>
        Sides = (1 << 0),
        /// <summary>
        /// Set after move if controller touches below.
        /// </summary>
        Down = (1 << 2),
    }

    /// <summary>
    /// The explicit values 0 and 1 select the controller kind and must stay fixed.
    /// </summary>
    [MyDocAttr(typeof(NxControllerType), "", false)]
    public enum ControllerTypes : int
    {
        /// <summary>
        /// Box controller,
        /// see Box controller
        /// </summary>
    	Box = 0,
        /// <summary>
        /// Capsule controller, 
        /// see Capsule controller 
        /// </summary>
    	Capsule = 1,
        
    }


    /// <summary>
    /// Each member is a single bit except TriggerEnable; bit 9 is not assigned, and the highest bit
    /// used is 20.
    /// </summary>
    [Flags]
    [MyDocAttr(typeof(NxShapeFlag), "", false)]
    public enum ShapeFlags : int
    {
        /// <summary>
        /// Enables two-way interaction of soft bodies with the shape.
        /// </summary>
    	SoftbodyTwoway = (1 << 20),
        /// <summary>
        /// The environment will not collide with the soft body.
        /// </summary>
        SoftbodyDisableCollision = (1 << 19),
        /// <summary>
        /// Sets the shape to be a soft body drain.
        /// </summary>
        SoftbodyDrain = (1  << 18),
        /// <summary>
        /// Enables two-way interaction of cloth with the shape.
        /// </summary>
        ClothTwoway = (1  << 17),
        /// <summary>
        /// The environment will not collide with the cloth. 
        /// </summary>
        ClothDisableCollision = (1  << 16),
        /// <summary>
        /// Sets the shape to be a cloth drain.
        /// </summary>
        ClothDrain = (1 << 15),
        /// <summary>
        /// Excludes the shape from scene queries.
        /// </summary>
        DisableSceneQueries = (1 << 14),
        /// <summary>
        /// Enables dynamic-dynamic CCD for this shape.
        /// </summary>
        DynamicDynamicCCD = (1 << 13),
        /// <summary>
        /// Don't create a collision response for collisions with this shape. (Notifications are still sent if requested.)
        /// </summary>
        DisableResponse = (1 << 12),
        /// <summary>
        /// Enables two-way interaction of fluids with the shape.
        /// </summary>
        FluidTwoway = (1 << 11),
        /// <summary>
        /// Fluids will not collide with the shape.
        /// </summary>
        FluidDisableCollision = (1 << 10),
        /// <summary>
        /// Sets the shape to be a fluid drain.
        /// </summary>
        FluidDrain = (1  << 8),
        /// <summary>
        /// Requests per-point contact force reporting for this shape.
        /// </summary>
        PointContactForce = (1 << 7),
        /// <summary>
        /// Makes raycasts ignore this shape.
        /// </summary>
        DisableRaycasting = (1 << 6),
        /// <summary>
        /// Enable contact stream indices. Used for triangle-level contact information. 
        /// </summary>
        FeatureIndices = (1 << 5),
        /// <summary>
        /// Collision with the shape will not generate contacts or be considered in the narrow phase.
        /// </summary>
        DisableCollision = (1 << 4),
        /// <summary>
        /// Includes the shape in debug visualization.
        /// </summary>
        Visualization = (1 << 3),
        /// <summary>
        /// All trigger report flags combined.
        /// </summary>
        TriggerEnable = (1 << 2) | (1 << 1) | (1 << 0),
        /// <summary>
        /// Report triggers even when no new or lost touch has occured.
        /// </summary>
        TriggerOnStay = (1 << 2),
        /// <summary>
        /// Report when shapes which touch previously now no longer touch.
        /// </summary>
        TriggerOnLeave = (1 << 1),
        /// <summary>
        /// Report when new shapes occupy this shape.
        /// </summary>
        TriggerOnEnter = (1 << 0)
    }

    /// <summary>
    /// The explicit values 0 to 7 identify the shape kind and must not be renumbered.
    /// </summary>
    [MyDocAttr(typeof(NxShapeType), "", false)]
    public enum ShapeTypes : int
    {
        Plane = 0,
        Sphere = 1,
        Box = 2,
        Capsule = 3,
        Wheel = 4,
        Convex = 5,
        Mesh = 6,
        Heightfield = 7,
    }

    /// <summary>
    /// All = 3 equals Static (1) combined with Dynamic (2), even though this enum carries no Flags
    /// attribute.
    /// </summary>
    [MyDocAttr(typeof(NxShapesType), "", false)]
    public enum ShapesTypes : int
    {
        /// <summary>
        /// Static will only collect the static ones.
        /// </summary>
    	Static = 1,
        /// <summary>
        /// Dynamic will only collect dynamic ones
        /// </summary>
    	Dynamic = 2,
        /// <summary>
        /// All collects all shapes
        /// </summary>
    	All = 3,
    }

    /// <summary>
    /// AllFinished is bit 0 and PrimaryFinished is bit 1, so a status with both set reads 3.
    /// </summary>
    [MyDocAttr(typeof(NxSimulationStatus), "", false)]
    [Flags]
    public enum SimulationStatuses : int
    {
        /// <summary>
        /// Secondary thread (e.g. SSE assists) are still running
        /// Only when the EndRun method was called by User instead of Fetch.
        /// </summary>
        PrimaryFinished = (1 << 1),
        /// <summary>
        /// Set once the simulation step has completed on every thread.
        /// </summary>
        AllFinished = (1 << 0)
    }

    /// <summary>
    /// Software is 0 and Hardware is 1.
    /// </summary>
    public enum SimulationTypes : int
    {
        Software=0,
        Hardware=1,
    }

    /// <summary>
    /// Twoway (1) and Tearable (2) may be combined, giving 3.
    /// </summary>
    [Flags]
    public enum SoftBodyAttachmentFlags : int
    { 
        Twoway = (1 << 0),
        Tearable = (1 << 1),
    }

    /// <summary>
    /// Bit 0 is unused; values run from Static = 2 up to Adhere = 32768 (bit 15).
    /// </summary>
    [Flags]
    public enum SoftBodyFlags : int
    {
        Static = (1 << 1),
        
        DisableCollision = (1 << 2),
        SelfCollision = (1 << 3),
        Visualization = (1 << 4),
        Gravity = (1 << 5),

        VolumeConservation = (1 << 6),

        Damping = (1 << 7),

        /// <summary>
        /// The literal 08 is decimal, so this is bit 8, value 256.
        /// </summary>
        CollisionTwoway = (1 << 08),

        Tearable = (1 << 9),

        Hardware = (1 << 10),

        ComDamping = (1 << 11),

        ValidBounds = (1 << 12),

        FluidCollision = (1 << 13),

        DisableDynamicCCD = (1 << 14),

        Adhere = (1 << 15),
    }

    /// <summary>
    /// Bit 0 is unused; Indices16Bit is 2 and Tearable is 4.
    /// </summary>
    [Flags]
    public enum SoftBodyMeshFlags : int
    {
        Indices16Bit = (1 << 1),
        Tearable = (1 << 2),
    }

    /// <summary>
    /// Tearable is the only member and sits at bit 7, value 128.
    /// </summary>
    [Flags]
    public enum SoftBodyVertexFlags : int
    {
        Tearable = (1 << 7),
    }
    /// <summary>
    /// Values 1 through 32 each enable one limit, spring or constraint and may be combined freely.
    /// </summary>
    [Flags]
    public enum SphericalJointFlags : int
    {
        TwistLimitEnabled = (1 << 0),
        SwingLimitEnabled = (1 << 1),
        TwistSpringEnabled = (1 << 2),
        SwingSpringEnabled = (1 << 3),
        JointSpringEnabled = (1 << 4),
        PerpendicularDirConstraints = (1 << 5),
    }
    /// <summary>
    /// Statics (1) | Dynamics (2) = 3 sweeps against both static and dynamic shapes; AllHits (8)
    /// requests every hit rather than a single one.
    /// </summary>
    [Flags]
    public enum SweepFlags : int
    {
        Statics = (1 << 0),
        Dynamics = (1 << 1),
        Asyn = (1 << 2),
        AllHits = (1 << 3),
    }
    /// <summary>
    /// Implicit values run from High = 0 to Low = 4, so a smaller number means a higher priority.
    /// </summary>
    public enum ThreadPriorities : int
    {
        High,
        AboveNormal,
        Normal,
        BelowNormal,
        Low,
    }
    /// <summary>
    /// Fixed is 0, Variable is 1 and Inherit is 2, by declaration order.
    /// </summary>
    [MyDocAttr(typeof(NxTimeStepMethod), "", false)]
    public enum TimeStepMethods : int
    {
        /// <summary>
        /// Fixed time step configurable by setting maxTimestep and maxIter on the scene.
        /// </summary>
        Fixed,

        /// <summary>
        /// Variable timestep where each step has length dt.
        /// </summary>
        Variable,

        /// <summary>
        /// Inherits the values form another source, such as the application. 
        /// </summary>
        Inherit,
    }
    /// <summary>
    /// The first three bits flag active edges and bits 4 to 6 flag boundary edges; the suffix names
    /// the vertex pair of the edge, so 01 is the edge from vertex 0 to vertex 1.
    /// </summary>
    [Flags]
    public enum TriangleFlags : int
    {
        /// <summary>
        /// This edge is not shared by any other active triangle
        /// </summary>
        ActiveEdge01 = (1 << 0),

        /// <summary>
        /// This edge is not shared by any other active triangle 
        /// </summary>
        ActiveEdge12 = (1 << 1),

        /// <summary>
        /// This edge is not shared by any other active triangle 
        /// </summary>
        ActiveEdge20 = (1 << 2),

        /// <summary>
        /// This triangle should be regarded as double sided.
        /// </summary>
        DoubleSided = (1 << 3),

        /// <summary>
        /// This is an edge that is on the mesh boundary, usually there are 2 or 3 of these to each triangle. 
        /// </summary>
        BoundaryEdge01 = (1 << 4),

        /// <summary>
        /// This is an edge that is on the mesh boundary, usually there are 2 or 3 of these to each triangle. 
        /// </summary>
        BoundaryEdge12 = (1 << 5),

        /// <summary>
        /// This is an edge that is on the mesh boundary, usually there are 2 or 3 of these to each triangle. 
        /// </summary>
        BoundaryEdge20 = (1 << 6),
    }
    /// <summary>
    /// Carries exactly the same bit values as ShapeFlags, so a value cast between the two types
    /// keeps its meaning.
    /// </summary>
    [Flags]
    [MyDocAttr(typeof(NxShapeFlag), "", false)]
    public enum TriggerFlags : int
    {
        /// <summary>
        /// Enables two-way interaction of soft bodies with the shape.
        /// </summary>
        SoftbodyTwoway = (1 << 20),
        /// <summary>
        /// The environment will not collide with the soft body.
        /// </summary>
        SoftbodyDisableCollision = (1 << 19),
        /// <summary>
        /// Sets the shape to be a soft body drain.
        /// </summary>
        SoftbodyDrain = (1  << 18),
        /// <summary>
        /// Enables two-way interaction of cloth with the shape.
        /// </summary>
        ClothTwoway = (1  << 17),
        /// <summary>
        /// The environment will not collide with the cloth. 
        /// </summary>
        ClothDisableCollision = (1  << 16),
        /// <summary>
        /// Sets the shape to be a cloth drain.
        /// </summary>
        ClothDrain = (1 << 15),
        /// <summary>
        /// Excludes the shape from scene queries.
        /// </summary>
        DisableSceneQueries = (1 << 14),
        /// <summary>
        /// Enables dynamic-dynamic CCD for this shape.
        /// </summary>
        DynamicDynamicCCD = (1 << 13),
        /// <summary>
        /// Don't create a collision response for collisions with this shape. (Notifications are still sent if requested.)
        /// </summary>
        DisableResponse = (1 << 12),
        /// <summary>
        /// Enables two-way interaction of fluids with the shape.
        /// </summary>
        FluidTwoway = (1 << 11),
        /// <summary>
        /// Fluids will not collide with the shape.
        /// </summary>
        FluidDisableCollision = (1 << 10),
        /// <summary>
        /// Sets the shape to be a fluid drain.
        /// </summary>
        FluidDrain = (1  << 8),
        /// <summary>
        /// Requests per-point contact force reporting for this shape.
        /// </summary>
        PointContactForce = (1 << 7),
        /// <summary>
        /// Makes raycasts ignore this shape.
        /// </summary>
        DisableRaycasting = (1 << 6),
        /// <summary>
        /// Enable contact stream indices. Used for triangle-level contact information. 
        /// </summary>
        FeatureIndices = (1 << 5),
        /// <summary>
        /// Collision with the shape will not generate contacts or be considered in the narrow phase.
        /// </summary>
        DisableCollision = (1 << 4),
        /// <summary>
        /// Includes the shape in debug visualization.
        /// </summary>
        Visualization = (1 << 3),
        /// <summary>
        /// All trigger report flags combined.
        /// </summary>
        TriggerEnable = (1 << 2) | (1 << 1) | (1 << 0),
        /// <summary>
        /// Report triggers even when no new or lost touch has occured.
        /// </summary>
        TriggerOnStay = (1 << 2),
        /// <summary>
        /// Report when shapes which touch previously now no longer touch.
        /// </summary>
        TriggerOnLeave = (1 << 1),
        /// <summary>
        /// Report when new shapes occupy this shape.
        /// </summary>
        TriggerOnEnter = (1 << 0)
    }

    /// <summary>
    /// Bits 0 to 6 are each independent; for example InputLatSlipVelocity | InputLngSlipVelocity =
    /// 6.
    /// </summary>
    [Flags]
    public enum WheelShapeFlags : int
    {
        /// <summary>
        /// Legacy mode for PhysX 2.7.2 version.
        /// </summary>
        WheelAxisContactNormal = (1 << 0),
        
        /// <summary>
        /// Wheel contact behavior flag (MF_InputLatSlipVelocity must also be set).
        /// </summary>
        InputLatSlipVelocity = (1 << 1),

        /// <summary>
        /// Wheel contact behavior flag (MF_InputLngSlipVelocity must also be set).
        /// </summary>
        InputLngSlipVelocity = (1 << 2),

        /// <summary>
        /// Wheel contact behavior flag (MF_Unscaled) Hack to fix some issues with spring bounces.
        /// </summary>
        UnscaledSpringBehavior = (1 << 3),

        /// <summary>
        /// Enable wheel axle speed 
        /// </summary>
        AxleSpeedOverride = (1 << 4),

        /// <summary>
        /// Makes the wheel behave like the legacy wheel model.
        /// </summary>
        EmulateLegacyWheel = (1 << 5),

        /// <summary>
        /// Enables motor force compatibility with PhysX 2.x.
        /// </summary>
        ClampedFriction = (1 << 6)
    }
    #endregion	

    #region Interfaces

    /// <summary>
    /// Each bool result is marshalled as a single byte (U1), matching a one-byte native bool rather
    /// than a four-byte Win32 BOOL.
    /// </summary>
    public interface IFluidUserNotify
    {
        /// <summary>
        /// Method called when events occur related to emitters.
        /// </summary>
        /// <param name="Emitter"></param>
        /// <param name="EventType"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnEmitterEvent(FluidEmitter Emitter, FluidEmitterEventTypes EventType);

        /// <summary>
        /// Method called when an event occurs relating to a fluid.
        /// </summary>
        /// <param name="Fluid"></param>
        /// <param name="EventType"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnEvent(Fluid Fluid, FluidEventTypes EventType);
    }
    /// <summary>
    /// User callback interface for contact modification.
    /// </summary>
    /// <remarks>Custom contact modification. The engine will invoke this callback 
    /// before running the primitive collision detection test,
    /// if the callback has been enabled in the scene and the appropriate flag has been 
    /// set for the shape or actor.</remarks>
    public interface IUserContactModify
    {
        /// <summary>
        /// This is called during broad phase to allow users to validate/override contact pairs.
        /// </summary>
        /// <param name="ChangeFlags"></param>
        /// <param name="Shape0"></param>
        /// <param name="Shape1"></param>
        /// <param name="FeatureIndex0"></param>
        /// <param name="FeatureIndex1"></param>
        /// <param name="Data"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnContactConstraint(ref ContactConstrainChangeFlags ChangeFlags,
            Shape Shape0, Shape Shape1, uint FeatureIndex0, uint FeatureIndex1,
            ContactCallbackData Data);
    }

    /// <summary>
    /// User callback interface for collision events.
    /// </summary>
    public interface IUserContactReport
    {
        /// <summary>
        /// This is called when a pair of actors source from the contact pairs has been persisting in a contact, a new contact point has been found, or a contact point has been lost.
        /// </summary>
        /// <param name="Pair"></param>
        /// <param name="Events"></param>
        void OnContactNotify(ContactPair Pair, ContactPairFlags Events);
    }

    /// <summary>
    /// Both callbacks return the action to apply to what was hit; returning Push changes the
    /// velocity of the touched body.
    /// </summary>
    public interface IUserControllerHitReport
    {
        /// <summary>
        /// Callback method during a controller Move call.
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        ControllerActions OnShapeHit(ControllerShapeHit p0);

        /// <summary>
        /// Callback method during a controller Move call.
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        ControllerActions OnControllerHit(ControllersHit p0);
    }

    /// <summary>
    /// Receives joint break, wake and sleep events from the scene.
    /// </summary>
    public interface IUserNotify
    {
        /// <summary>
        /// The result is marshalled as a single byte; the impulse that broke the joint is passed in
        /// first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnJointBreak(float BreakingImpulse, Joint Joint);
        /// <summary>
        /// The collections are read-only and list the actors that woke up during the step.
        /// </summary>
        void OnWake(ReadOnlyCollection<Actor> Actors);
        /// <summary>
        /// The collections are read-only and list the actors that went to sleep during the step.
        /// </summary>
        void OnSleep(ReadOnlyCollection<Actor> Actors);
    }

    /// <summary>
    /// Called for trigger shapes whose TriggerOn flags are set.
    /// </summary>
    public interface IUserTriggerReport
    {
        /// <summary>
        /// Status holds the TriggerOnEnter, TriggerOnLeave or TriggerOnStay bit that caused the
        /// call.
        /// </summary>
        void OnTrigger(Shape TriggerShape, Shape OtherShape, TriggerFlags Status);
    }


    /// <summary>
    /// Called per wheel contact; the ref parameters let the callback rewrite the contact point,
    /// normal, position, normal force and material index before they are used.
    /// </summary>
    public interface IUserWheelContactModify
    {
        /// <summary>
        /// The result is marshalled as a single byte. OtherShapeFeatureIndex is passed by value, so
        /// it cannot be changed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnWheelContact(WheelShape Wheel, 
            ref Vector3 ContactPoint, ref Vector3 ContactNormal,
            ref Single ContactPosition, ref Single NormalForce,
            Shape OtherShape, ref uint OtherShapeMaterialIndex, 
            uint OtherShapeFeatureIndex);
    }
    #endregion

}

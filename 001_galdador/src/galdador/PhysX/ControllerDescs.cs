using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// Descriptor to be used to create a BoxController.
    /// 
    /// @see NxBoxController NxControllerDesc
    /// </summary>
    public unsafe class BoxControllerDesc : BoxControllerDescBase
    {
        /// <summary>
        /// Kept only in managed memory. No field of the native descriptor holds it, so it lives
        /// only as long as this object.
        /// </summary>
        internal object userData;
        /// <summary>
        /// The same pointer as data, exposed for other code in this library.
        /// </summary>
        unsafe internal NxBoxControllerDesc* ptr { get { return this.data; } }

        /// <summary>
        /// Constructor sets to default.
        /// </summary>
        public BoxControllerDesc()
        {
        }

        #region Data access

        /// <summary>
        /// Identifies the controller version. Must be set to SDK version.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "Version", true)]
        public uint Version
        {
            // Read through the common controller-descriptor view of the same native struct. There
            // is no setter, so the value cannot be changed from managed code.
            get { return ((NxControllerDesc*)data)->version; }
        }

        /// <summary>
        /// Identifies the type of controller. Must be set to Box.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "Type", true)]
        public ControllerTypes Type
        {
            // Read-only. Cast straight from the native value, so the managed and native type enums
            // must share numeric values.
            get { return (ControllerTypes)Module1.NxControllerDesc_getType((NxControllerDesc*)data); }
        }

        /// <summary>
        /// The up axis of the controller.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "upDirection", false)]
        public HeightFieldAxes UpDirection
        {
            // The controller's up axis reuses the height-field axis enum. Both directions are
            // plain casts, so the two enums must keep matching values.
            get { return (HeightFieldAxes)data->upDirection; }
            set { data->upDirection = (NxHeightFieldAxis)value; }
        }

        /// <summary>
        /// Maximum slope which the character can walk up.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "slopeLimit", false)]
        public Single SlopeLimit
        {
            // Stored exactly as given. No range check happens on the managed side.
            get { return data->slopeLimit; }
            set { data->slopeLimit = value; }
        }

        /// <summary>
        /// Size of the contact offset shell.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "skinWidth", false)]
        public Single SkinWidth
        {
            // Stored exactly as given, with no check here.
            get { return data->skinWidth; }
            set { data->skinWidth = value; }
        }

        /// <summary>
        /// The maximum height of an obstacle which the character can climb, such as a stair step.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "stepOffset", false)]
        public Single StepOffset
        {
            // Stored exactly as given, with no check here.
            get { return data->stepOffset; }
            set { data->stepOffset = value; }
        }

        /// <summary>
        /// Flags to specify initial collision behaviors with other actors. See NxCCTInteractionFlags.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "interactionFlag", false)]
        public CCTInteractionFlags InteractionFlags
        {
            // Flags pass through a plain cast in both directions. Combined bits keep their meaning
            // only while both flag enums use the same bit values.
            get { return (CCTInteractionFlags)data->interactionFlag; }
            set { data->interactionFlag = (NxCCTInteractionFlag)value; }
        }

        /// <summary>
        /// The extents of the box.
        /// </summary>
        [MyDocAttr(typeof(NxBoxControllerDesc), "extents", false)]
        public Vector3 Extents
        {
            get { return Module1.ToXna(&data->extents); }
            set { data->extents = Module1.ToNx(value); }
        }

        /// <summary>
        /// Callback called when specified controller events occur
        /// </summary>
        public IUserControllerHitReport Callback { set { NativeManager.SetBoxControllerCallback(value, this); } }

        /// <summary>
        /// Userdata to be attached to the controller
        /// </summary>
        public object UserData { get { return userData; } set { userData = value; } }
        #endregion
    }



    /// <summary>
    /// Descriptor to be used to create a CapsuleController.
    /// 
    /// @see NxCapsuleController NxControllerDesc
    /// </summary>
    public unsafe class CapsuleControllerDesc : CapsuleControllerDescBase
    {
        /// <summary>
        /// Kept only in managed memory. No field of the native descriptor holds it, so it lives
        /// only as long as this object.
        /// </summary>
        internal object userData;
        /// <summary>
        /// The same pointer as data, exposed for other code in this library.
        /// </summary>
        unsafe internal NxCapsuleControllerDesc* ptr { get { return this.data; } }

        /// <summary>
        /// Constructor sets to default.
        /// </summary>
        public CapsuleControllerDesc()
        {
        }

        #region Data access

        /// <summary>
        /// Specifies the left and right hemisphere radius.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "radius", false)]
        public unsafe float Radius
        {
            // Written straight into the native struct with no check. The full capsule length is
            // Height plus twice Radius, so Radius 0.5 and Height 1.8 give 2.8.
            get { return data->radius; }
            set { data->radius = value; }
        }

        /// <summary>
        /// Specifies the center cylinder height.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "height", false)]
        public unsafe float Height
        {
            // Cylinder height only, without the hemispheres. Stored as given with no check.
            get { return data->height; }
            set { data->height = value; }
        }

        /// <summary>
        /// CapsuleController.Move requires a displacement vector which specifies the relative motion for the controller.
        ///
        /// Jump is an example of an up motion.
        /// 
        /// When a capsule controller walks against a triangle, the collision is considered to happen
        /// with points on the capsule controller axis, which is a bit offset-ed from the real visual
        /// capsule controller shape. It means the displacement vector needs to be adjusted so that the
        /// visual capsule completely climbs the triangle.
        /// This can be achieved by the two following options:
        ///
        /// - CCM_EASY: The easy way is to simply add some amount of height to capsule controller
        /// user controlled displacement vector. It is then not the exact desired displacement vector,
        /// but this actually makes the character climb the steep surface naturally.
        ///
        /// - CCM_SLIDE: In this mode, the capsule controller automatically projects the vector magnitude
        /// of the user controlled displacement vector, on the plane orthogonal to the up direction.
        /// 
        /// \image html climbingMode1.PNG "width=6cm." 
        /// 
        /// With the above, the SDK searches for the projected vector magnitude of the displacement
        /// vector, so the controller may still climb a little bit the surface. This solution is quite
        /// better than the previous one since it does not add some unwanted some amount of height, but
        /// the movement is variable when climbing a surface. For example, if the displacement vector
        /// length is equal to 1.0, this means that the movement vector magnitude will decrease
        /// according to the climbing angle, from 1.0 to 0.0 magnitude.
        /// The effective displacement vector length will be the top side of the 'orthogonal
        /// vector to UP' axis of the requested displacement vector.
        /// 
        /// \image html climbingMode2.PNG "width=6cm." 
        /// 
        /// - CCM_CONSTRAINED: When you have walls around the character and when it is capable of climbing
        /// some slopes, it is troublesome to get the controller to act in the way you wish.
        /// 
        /// Specifically it is quite hard to prevent the controller to go over small walls while it is
        /// climbing a steep slope. The most common usage for this "steep slope" case, is to prevent the
        /// player to use some rocks to jump over the wall.
        ///
        /// \image html constrainedMode.PNG "width=6cm." 
        /// 
        /// For these cases you may want to use the CCM_CONSTRAINED mode.
        ///
        /// The slide vector direction is currently expected to be the normalized projection of the
        /// UP vector on last touched triangle's plane. The slide vector direction will be set to UP * (-1),
        /// if the user sets a displacement vector with no XZ component, as demonstrated on next figure by
        /// the bent arrow (3). In the preceding paragraph, we said that it was quite hard to get as
        /// expected on the steep slope. In the figure you may see that the right vector does not match
        /// the proposed direction. As is, the slide vector direction will be acceptable if the character
        /// is on a gentle slope. The next figure may show better how it is executed.
        /// 
        /// \image html ccmConstrained.PNG "width=6cm." 
        ///
        /// Each time a slide vector is evaluated, the SDK will consider that the vector has to go in the
        /// opposite direction - if it goes in the same direction, the controller just ignores the slide
        /// vector. To be better, the slide vector is added only if the next destination is under the
        /// face normal, within 45° range.
        ///
        /// The slide vector length is intentionally constant whereever the controller is - it is not
        /// assumed at order to be set as the controller's speed. The vector size is expected to be the
        /// desired digital repulsion from the steep slope and is currently not controllable by the
        /// NovodeX API.
        ///
        /// The last piece of the puzzle is to give the SDK some speed fix indicator, so it will know if
        /// the controller is actually climbing a steep slope and/or it is not already moving, trapped by
        /// an obstacle. This is achieved using the motorConstant parameter already exposed by the API.
        /// The value is supposed to be the controller's speed, but uses negative values as the fix
        /// factor, useless without climbing slopes.
        /// 
        /// \image html ccmConstrained2.PNG "width=6cm." 
        /// 
        /// The case you do not go over a small wall, is to just use the controller's speed value as a
        /// motorConstant. The slide vector will be computed only if the controller gets stuck with the
        /// speed value it has asked for. When this happens, the SDK will compare the constant and the
        /// traveling distance for next frame, and may decide to add a slide vector.
        ///
        /// Nevertheless, if you are climbing a steep slope, and it is much more easier and suited to use
        /// the negative values of the motorConstant parameter. In this situation, the SDK will not rely
        /// anymore about the controller's speed, and will only look at the climbing ability of the
        /// character. Well, you choose. The figure shows you the possible bad cases of the motorConstant
        /// parameter.
        /// 
        /// \image html ccmConstrained3.PNG "width=6cm." 
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "climbingMode", false)]
        public CapsuleClimbingModes ClimbingMode
        {
            // Climbing mode is a plain cast in both directions, so the managed and native mode
            // enums must share values.
            get { return (CapsuleClimbingModes)data->climbingMode; }
            set { data->climbingMode = (NxCapsuleClimbingMode)value; }
        }

        /// <summary>
        /// Identifies the controller version. Must be set to SDK version.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "Version", true)]
        public uint Version
        {
            // Read through the common controller-descriptor view of the same native struct. There
            // is no setter, so it cannot be changed here.
            get { return ((NxControllerDesc*)data)->version; }
        }

        /// <summary>
        /// Identifies the type of controller. Must be set to Capsule.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "Type", true)]
        public ControllerTypes Type
        {
            // Read-only. Cast straight from the native value, so the managed and native type enums
            // must share numeric values.
            get { return (ControllerTypes)Module1.NxControllerDesc_getType((NxControllerDesc*)data); }
        }

        /// <summary>
        /// The up axis of the controller.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "upDirection", false)]
        public HeightFieldAxes UpDirection
        {
            // The controller's up axis reuses the height-field axis enum. Both directions are
            // plain casts, so the values must match.
            get { return (HeightFieldAxes)data->upDirection; }
            set { data->upDirection = (NxHeightFieldAxis)value; }
        }

        /// <summary>
        /// Maximum slope which the character can walk up.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "slopeLimit", false)]
        public Single SlopeLimit
        {
            // Stored exactly as given. No range check happens on the managed side.
            get { return data->slopeLimit; }
            set { data->slopeLimit = value; }
        }

        /// <summary>
        /// Size of the contact offset shell.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "skinWidth", false)]
        public Single SkinWidth
        {
            // Stored exactly as given, with no check here.
            get { return data->skinWidth; }
            set { data->skinWidth = value; }
        }

        /// <summary>
        /// The maximum height of an obstacle which the character can climb, such as a stair step.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "stepOffset", false)]
        public Single StepOffset
        {
            // Stored exactly as given, with no check here.
            get { return data->stepOffset; }
            set { data->stepOffset = value; }
        }

        /// <summary>
        /// Flags to specify initial collision behaviors with other actors. See NxCCTInteractionFlags.
        /// </summary>
        [MyDocAttr(typeof(NxCapsuleControllerDesc), "interactionFlag", false)]
        public CCTInteractionFlags InteractionFlags
        {
            // Flags pass through a plain cast in both directions. Combined bits keep their meaning
            // only while both flag enums use the same bit values.
            get { return (CCTInteractionFlags)data->interactionFlag; }
            set { data->interactionFlag = (NxCCTInteractionFlag)value; }
        }


        /// <summary>
        /// Callback called when specified controller events occur
        /// </summary>
        public IUserControllerHitReport Callback { set { NativeManager.SetCapsuleControllerCallback(value, this); } }

        /// <summary>
        /// Userdata to be attached to the controller
        /// </summary>
        public object UserData { get { return userData; } set { userData = value; } }
        #endregion
    }
}

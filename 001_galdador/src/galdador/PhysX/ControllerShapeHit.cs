using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// Container for a controllers shape hit
    /// </summary>
    public unsafe class ControllerShapeHit : ControllerShapeHitBase
    {
        /// <summary>
        /// Wraps a native shape-hit record. The constructor is internal, so only this library
        /// creates these.
        /// </summary>
        internal unsafe ControllerShapeHit(NxControllerShapeHit* hit) : base(hit) { }

        /// <summary>
        /// The shape
        /// </summary>
        public unsafe Shape Shape
        {
            get
            {
                NxShape* p = data->shape;
                // A hit with no native shape yields null instead of a wrapper.
                return p != null ? Shape.CastUserDataOrNull(p->userData) : null;
            }
        }

        /// <summary>
        /// The normal of the contact in world space
        /// </summary>
        [MyDocAttr(typeof(NxControllerShapeHit), "worldNormal", false)]
        public Vector3 WorldNormal
        {
            // Returns a copy. Editing the Vector3 does not change the hit data.
            get { return Module1.ToXna(&data->worldNormal); }
        }

        /// <summary>
        /// The id of the touched feature
        /// </summary>
        [MyDocAttr(typeof(NxControllerShapeHit), "id", false)]
        public uint ID
        {
            // The native id is cast to uint before it is returned.
            get { return (uint)data->id; }
        }

        /// <summary>
        /// The direction of the motion
        /// </summary>
        [MyDocAttr(typeof(NxControllerShapeHit), "dir", false)]
        public Vector3 Direction
        {
            // Returns a copy of the native direction.
            get { return Module1.ToXna(&data->dir); }
        }

        /// <summary>
        /// The length of the motion
        /// </summary>
        [MyDocAttr(typeof(NxControllerShapeHit), "length", false)]
        public float Length
        {
            get { return data->length; }
        }
    }
}

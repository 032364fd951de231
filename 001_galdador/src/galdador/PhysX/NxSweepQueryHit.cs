using System;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// Holds the hit results of a shape sweep.
    /// </summary>
    public unsafe struct SweepQueryHit
    {
        /// <summary>
        /// Every property reads through this pointer on access. A SweepQueryHit is meaningful only
        /// while the native record stays allocated, and a default instance holds a null pointer.
        /// </summary>
        internal NxSweepQueryHit* data;

        internal SweepQueryHit(NxSweepQueryHit* data)
        {
            this.data = data;
        }

        /// <summary>
        /// The <see cref="Shape" /> hit by the sweep.
        /// </summary>
        public Shape SweepShape
        {
            get
            {
                // A hit with no shape yields null instead of dereferencing ptr.
                NxShape* ptr = data->hitShape;
                return ( (ptr == null) ? ( null ) : ( Shape.CastUserDataOrNull(ptr->userData) ) );
            }
        }

        /// <summary>
        /// Represents the position along the input vector where the shape hit. t in the range of [0,1] should be considered a valid contact value. A negative input may occur if the object was already overlapping before the sweep.
        /// </summary>
        [MyDocAttr(typeof(NxSweepQueryHit), "t", false)]
        public float Distance
        {
            get
            {
                return data->t;
            }
        }

        /// <summary>
        /// The internal index of the colliding triangle.
        /// </summary>
        [MyDocAttr(typeof(NxSweepQueryHit), "internalFaceID", false)]
        public uint InternalFaceID
        {
            get
            {
                // The cast keeps the bit pattern, so -1 reads as 0xFFFFFFFF.
                return (uint)data->internalFaceID ;
            }
        }

        /// <summary>
        /// The colliding triangle index. Only filled in if the input swept shape was a convex, otherwise the value will be 0xFFFFFFFF.
        /// </summary>
        [MyDocAttr( typeof( NxSweepQueryHit ), "faceID", false )]
        public uint FaceID
        {
            get
            {
                return (uint)data->faceID ;
            }
        }

        /// <summary>
        /// World-space first impact point. If the input shape was inside the PhysX shape when the function was called, this is the hit that the returned PhysX shape was detected at.
        /// </summary>
        [MyDocAttr( typeof( NxSweepQueryHit ), "point", false )]
        public Vector3 Point
        {
            get
            {
                return Module1.ToXna(&data->point);
            }
        }

        /// <summary>
        /// World-space direction of contact. If the input shape was inside the PhysX shape when the function was called, this is the normal direction that the raycast hit.
        /// </summary>
        [MyDocAttr( typeof( NxSweepQueryHit ), "normal", false )]
        public Vector3 Normal
        {
            get
            {
                return Module1.ToXna(&data->normal);
            }
        }

        internal static SweepQueryHit Cast(NxSweepQueryHit* ptr)
        {
            // Equivalent to the internal constructor: only the pointer is stored.
            return new SweepQueryHit { data = ptr } ;
        }
    }

    /// <summary>
    /// Holds the hit results of a raycast.
    /// </summary>
    public struct RaycastHit
    {
        /// <summary>
        /// The <see cref="Shape" /> that was hit by the raycast.
        /// </summary>
        public Shape Shape;

        /// <summary>
        /// First impact point along the ray in world space.
        /// </summary>
        public Microsoft.Xna.Framework.Vector3 WorldImpact;

        /// <summary>
        /// Normal of contacting surface in world space.
        /// </summary>
        public Microsoft.Xna.Framework.Vector3 WorldNormal;

        /// <summary>
        /// Index of hit triangle, if the hit shape is a triangle mesh or heightfield. Otherwise this index is not filled in.
        /// </summary>
        public uint FaceID;

        /// <summary>
        /// Internal index of hit triangle, if the hit shape is a triangle mesh or heightfield. Otherwise this index is not filled in.
        /// </summary>
        public uint InternalFaceID;

        /// <summary>
        /// Length of smallest ray that hits shape.
        /// </summary>
        public float Distance;

        /// <summary>
        /// u coordinate of the hit position on the hit triangle, if appropriate, otherwise undefined.
        /// </summary>
        public float U;

        /// <summary>
        /// v coordinate of the hit position on the hit triangle, if appropriate, otherwise undefined.
        /// </summary>
        public float V;

        /// <summary>
        /// Material attached to hit shape or triangle. Currently only filled-in for heightfields, and set to 0xffff otherwise.
        /// </summary>
        public uint MaterialIndex;

        /// <summary>
        /// A combination of bits describing the fields in this <see cref="RaycastHit" />.
        /// </summary>
        public RaycastBits Flags;

        /// <summary>
        /// Should not be used
        /// </summary>
        internal unsafe RaycastHit(NxRaycastHit* data)
        {
            // Unlike SweepQueryHit, every field is read once here, so the struct stays usable
            // after the native record is released.
            NxShape* shape = data->shape;
            // A hit with no shape yields a null Shape instead of dereferencing the pointer.
            Shape = ( shape == null ) ? null : Shape.CastUserDataOrNull(shape->userData);
            WorldImpact = Module1.ToXna(&data->worldImpact);
            WorldNormal = Module1.ToXna(&data->worldNormal);
            FaceID = (uint)data->faceID;
            InternalFaceID = (uint)data->internalFaceID;
            Distance = data->distance;
            U = data->u;
            V = data->v;
            MaterialIndex = data->materialIndex;
            Flags = (RaycastBits)data->flags;
        }

        internal static unsafe RaycastHit Cast(NxRaycastHit* ptr)
        {
            RaycastHit hit = new RaycastHit(ptr);
            return hit;
        }
    }
}

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX {
    //wrapper object for callback based contact modification
    public class ContactCallbackData : ContactCallbackDataBase {
        internal unsafe ContactCallbackData(NxUserContactModify.NxContactCallbackData* data) : base(data) {
        }

        /// <summary>
        /// Every property of this class reads or writes straight through data into the native
        /// callback struct, with no managed copy. A setter therefore changes the value the solver
        /// uses, and data must point at a live struct for any access.
        /// </summary>
        private  void GeneratedMethod() {
        }
        /// <summary>
        /// The minimal impulse the solver may use to resolve error in this point
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "minImpulse", false)]
        public unsafe float MinImpulse {
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->minImpulse; }
            // Setters do no range checks. The value is stored in native memory exactly as given.
            set {((NxUserContactModify.NxContactCallbackData*)data)->minImpulse = value; }
        }
        /// <summary>
        /// The maximal impulse the solver may use to resolve error in this point.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "maxImpulse", false)]
        public unsafe float MaxImpulse {
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->maxImpulse; }
            set { ((NxUserContactModify.NxContactCallbackData*)data)->maxImpulse = value; }
        }
        /// <summary>
        /// Specifies by which distance the two shapes are currently overlapping/penetrating
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "error", false)]
        public unsafe Vector3 Error {
            // Error, Target and the local positions and orientations are read-only. Each read
            // builds a new Vector3, so changing the returned value does not affect the contact.
            get { return Module1.ToXna(&((NxUserContactModify.NxContactCallbackData*)data)->error); }
        }
        /// <summary>
        /// Specifies where the two shapes should be after resolving the error. 
        /// The goal of the solver is to resolve the error in a way where the two shapes have a minimal velocity difference at this point.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "target", false)]
        public unsafe Vector3 Target {
            get { return Module1.ToXna(&((NxUserContactModify.NxContactCallbackData*)data)->target); }
        }
        /// <summary>
        /// Specifies the contact point in shape 0's local frame of reference.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "localpos0", false)]
        public unsafe Vector3 LocalPosition0 {
            get { return Module1.ToXna(&((NxUserContactModify.NxContactCallbackData*)data)->localpos0); }
        }
        /// <summary>
        /// Specifies the contact point in shape 1's local frame of reference.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "localpos1", false)]
        public unsafe Vector3 LocalPosition1 {
            get { return Module1.ToXna(&((NxUserContactModify.NxContactCallbackData*)data)->localpos1); }
        }
        /// <summary>
        /// Specifies how the contact manifold is oriented relative to shape 0's pose.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "localorientation0", false)]
        public unsafe Quaternion LocalOrientation0 {
            // The NxQuat fields are copied in x, y, z, w order, which matches the XNA Quaternion
            // constructor. The result is a copy.
            get { NxQuat q = ((NxUserContactModify.NxContactCallbackData*)data)->localorientation0;
            return new Quaternion(q.x, q.y, q.z, q.w); }
        }
        /// <summary>
        /// Specifies how the contact manifold is oriented relative to shape 1's pose.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "localorientation1", false)]
        public unsafe Quaternion LocalOrientation1 {
            get { NxQuat q = ((NxUserContactModify.NxContactCallbackData*)data)->localorientation1;
            return new Quaternion(q.x, q.y, q.z, q.w); }
        }
        /// <summary>
        /// Resistance to the contact point moving along the contact tangent with zero dynamic friction.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "staticFriction0", false)]
        public unsafe float StaticFriction0 {
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->staticFriction0; }
            set { ((NxUserContactModify.NxContactCallbackData*)data)->staticFriction0 = value; }
        }
        /// <summary>
        /// Resistance to the contact point moving along the contact tangent with zero dynamic friction.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "staticFriction1", false)]
        public unsafe float StaticFriction1 {
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->staticFriction1; }
            set { ((NxUserContactModify.NxContactCallbackData*)data)->staticFriction1 = value; }
        }
        /// <summary>
        /// Resistance to the contact point moving along the contact tangent.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "dynamicFriction0", false)]
        public unsafe float DynamicFriction0 {
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->dynamicFriction0; }
            set { ((NxUserContactModify.NxContactCallbackData*)data)->dynamicFriction0 = value; }
        }
        /// <summary>
        /// Resistance to the contact point moving along the contact tangent.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "dynamicFriction1", false)]
        public unsafe float DynamicFriction1 {
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->dynamicFriction1; }
            set { ((NxUserContactModify.NxContactCallbackData*)data)->dynamicFriction1 = value; }
        }
        /// <summary>
        /// Coefficient of restitution - 0 makes the contact inelastic, 1 elastic.
        /// </summary>
        [MyDocAttr(typeof(NxUserContactModify.NxContactCallbackData), "restitution", false)]
        public unsafe float Restitution {
            // Per the summary, 0 is inelastic and 1 is elastic. Values outside that range are
            // written unchecked.
            get { return ((NxUserContactModify.NxContactCallbackData*)data)->restitution; }
            set { ((NxUserContactModify.NxContactCallbackData*)data)->restitution = value; }
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a) {
            // The try block is empty because this class frees nothing of its own. base.Dispose
            // still receives the disposing flag on both paths.
            if (a) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}

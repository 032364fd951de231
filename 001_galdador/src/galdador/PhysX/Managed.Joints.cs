/*
 * Wraps a native PhysX joint in a managed object tied to its Scene, and picks the managed joint
 * subclass from the native pointer. Wrap tests the pointer against each joint kind in a fixed
 * order and builds the first match. Limit planes are exposed through an enumerable proxy whose
 * enumerator hands out immutable LimitPlane values. Dispose destroys the native joint only on
 * explicit disposal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    public partial class Joint : DisposableObject
    {
        #region Inner Types

        /// <summary>
        /// Immutable snapshot of one limit plane. The normal is converted into an XNA Vector3, a
        /// struct, so later writes to native memory do not change it.
        /// </summary>
        public struct LimitPlane
        {
            readonly Vector3 normal;
            readonly float distance;
            readonly float restitution;

            internal unsafe LimitPlane(NxVec3* normal, float distance, float restitution)
            {
                var __normal = Module1.ToXna(normal);
                this.normal = __normal;
                this.distance = distance;
                this.restitution = restitution;
            }

            public Vector3 Normal { get { return normal; } }
            public float Distance { get { return distance; } }
            public float Restitution { get { return restitution; } }
        }

        #region Collections

        public partial class ProxyLimitPlanes : ProxyObject, IEnumerable<LimitPlane>
        {
            internal unsafe ProxyLimitPlanes(NxJoint* data) : base(data) { }

            #region IEnumerable Implementation

            /// <summary>
            /// Both GetEnumerator paths create a fresh Enumerator over the same joint pointer, so
            /// each enumeration starts on its own.
            /// </summary>
            internal virtual unsafe IEnumerator GetEnumeratorIEnumerable() { return new Enumerator(data); }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }

            public virtual unsafe IEnumerator<LimitPlane> GetEnumerator()
            {
                return new Enumerator(data);
            }

            public partial class Enumerator : ProxyObject, IEnumerator<LimitPlane>
            {
                LimitPlane current;

                internal unsafe Enumerator(NxJoint* data) : base(data)
                {
                    // mustDispose becomes true only after Reset returns. If Reset throws, the
                    // finally block disposes the half-built enumerator before the exception leaves
                    // the constructor.
                    bool mustDispose = false;
                    try
                    {
                        Reset();
                        mustDispose = true;
                    }
                    finally { if (!mustDispose) Dispose(true); }
                }

                #region IEnumerator Implementation

                /// <summary>
                /// Through the non-generic interface the LimitPlane struct is returned boxed.
                /// </summary>
                object IEnumerator.Current { get { return current; } }

                public virtual LimitPlane Current { get { return current; } }

                #endregion
            }

            #endregion
        }

        #endregion

        #endregion

        ProxyLimitPlanes limitplanes;

        public Scene Scene { get { return Owner; } }
        public ProxyLimitPlanes LimitPlanes { get { return limitplanes; } }

        /// <summary>
        /// The first is*Joint test that returns non-null decides the subclass, so the order of
        /// checks matters, and D6 is tested last. Desc goes unchanged to the chosen constructor. A
        /// pointer that matches no test throws.
        /// </summary>
        internal static unsafe Joint Wrap(Scene Scene, NxJoint* ptr, JointDesc Desc)
        {
            if (Module1.NxJoint_isCylindricalJoint(ptr) != null) return new CylindricalJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isDistanceJoint(ptr) != null) return new DistanceJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isFixedJoint(ptr) != null) return new FixedJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isPointInPlaneJoint(ptr) != null) return new PointInPlaneJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isPointOnLineJoint(ptr) != null) return new PointOnLineJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isPrismaticJoint(ptr) != null) return new PrismaticJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isPulleyJoint(ptr) != null) return new PulleyJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isRevoluteJoint(ptr) != null) return new RevoluteJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isSphericalJoint(ptr) != null) return new SphericalJoint(Scene, ptr, Desc);
            if (Module1.NxJoint_isD6Joint(ptr) != null) return new D6Joint(Scene, ptr, Desc);
            throw new Exception();
        }

        #region Constructor/Destructor

        /// <summary>
        /// On .NET Framework, this attribute lets the handlers in this method see corrupted-state
        /// exceptions raised from native code.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On explicit disposal the native joint is destroyed first, and the finally block
            // still runs base disposal if Destroy throws. When called from a finalizer, only the
            // base cleanup runs.
            if (disposing)
            {
                try { Destroy(); }
                finally { base.Dispose(true); }
            }
            else
                base.Dispose(false);
        }

        #endregion
    }
}

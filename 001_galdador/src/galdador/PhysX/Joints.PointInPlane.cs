using Native = NxPointInPlaneJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A joint which allows an anchor points to move freely on a plane attached to another actor.
    /// 
    /// @see NxPointInPlaneJointDesc
    /// </summary>
    public class PointInPlaneJoint : Joint
    {
        /// <summary>
        /// Unchecked cast of the base pointer. Callers of the constructor must pass a native
        /// point-in-plane joint.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        internal unsafe Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        internal unsafe PointInPlaneJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }
    }
}

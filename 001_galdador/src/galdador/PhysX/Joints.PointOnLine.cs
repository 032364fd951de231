using Native = NxPointOnLineJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A joint which allows an anchor point to move freely on a line attached to another actor.
    /// 
    /// @see NxPointOnLineJointDesc
    /// </summary>
    public class PointOnLineJoint : Joint
    {
        /// <summary>
        /// Unchecked cast of the base pointer. Callers of the constructor must pass a native
        /// point-on-line joint.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        internal unsafe Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        internal unsafe PointOnLineJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }
    }
}

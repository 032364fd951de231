using Native = NxPrismaticJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A joint which allows a relative translation along a single axis between two bodies.
    /// 
    /// @see NxPrismaticJointDesc
    /// </summary>
    public class PrismaticJoint : Joint
    {
        /// <summary>
        /// Unchecked cast. The constructor must be given a native prismatic joint for this view to
        /// be valid.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        internal unsafe Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        internal unsafe PrismaticJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }
    }
}

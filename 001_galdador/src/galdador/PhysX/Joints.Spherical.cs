using Native = NxSphericalJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A ball and socket joint between two bodies.
    /// 
    /// @see NxSphericalJointDesc
    /// </summary>
    public class SphericalJoint : Joint
    {
        /// <summary>
        /// Unchecked cast. Valid only when the constructor was given a native spherical joint.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        internal unsafe Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        internal unsafe SphericalJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }
    }
}

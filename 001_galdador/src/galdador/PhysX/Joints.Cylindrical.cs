using Native = NxCylindricalJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// A joint which behaves in a similar way to a hinge or prismatic joint.
    /// 
    /// The joint allows a relative rotation between two bodies along an axis as well as
    /// a relative translation along the same axis.
    /// 
    /// @see NxCylindricalJointDesc
    /// </summary>
    public class CylindricalJoint : Joint
    {
        /// <summary>
        /// Hides the base pointer with the native joint type. The cast is unchecked, so the
        /// constructor must receive a cylindrical joint.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        internal unsafe Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        internal unsafe CylindricalJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }
    }
}

using Native = NxFixedJoint;

namespace galdador.PhysX
{
    /// <summary>
    /// Fixed joint removes all relative degrees of freedom between the two actors.
    /// 
    /// The relative position and orientation between the two actors is fixed at the attachment points.
    /// 
    /// @see NxFixedJointDesc
    /// </summary>
    public class FixedJoint : Joint
    {
        /// <summary>
        /// Typed view of the base pointer. The cast is unchecked, so only a native fixed joint may
        /// reach the constructor.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }

        internal unsafe Native* GetNx()
        {
            return (Native*)base.ptr;
        }
        internal unsafe FixedJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
        {
        }
    }
}

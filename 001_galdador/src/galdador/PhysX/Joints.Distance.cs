using Native = NxDistanceJoint;

namespace galdador.PhysX
{
	/// <summary>
	/// A constraint along the line between the attachment points of the joint.
	/// 
	/// @see NxDistanceJointDesc
	/// </summary>
	public class DistanceJoint : Joint
	{
		/// <summary>
		/// Unchecked cast of the base pointer. The constructor must be given a native distance
		/// joint.
		/// </summary>
		unsafe internal Native* ptr { get { return (Native*)base.ptr; } }
		unsafe internal Native* GetNx() { return (Native*)base.ptr; }

		unsafe internal DistanceJoint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
		{
		}
	}
}

using Native = NxD6Joint;

namespace galdador.PhysX
{
	/// <summary>
	/// A joint with six configurable degrees of freedom.
	/// 
	/// @see NxD6JointDesc
	/// </summary>
	unsafe public class D6Joint : Joint
    {
        /// <summary>
        /// Unchecked cast. The constructor must receive a native D6 joint for this view.
        /// </summary>
        internal unsafe Native* ptr { get { return (Native*)base.ptr; } }
        unsafe internal Native* GetNx() { return (Native*)base.ptr; }

        unsafe internal D6Joint(Scene Scene, NxJoint* ptr, JointDesc Desc)
            : base(Scene, ptr, Desc)
		{
		}
	}
}

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// This is the interface class for characters using the SDK's internal character control.
    /// 
    /// @see NxControllerManager NxControllerDesc NxControllerFilters
    /// </summary>
    public unsafe partial class CapsuleController : Controller
    {
        /// <summary>
        /// The cast to Controller reaches the base data. Writing this.data here would recurse into
        /// this property forever.
        /// </summary>
        unsafe internal NxCapsuleController* data { get { return (NxCapsuleController*)((Controller)this).data; } }
        unsafe internal NxCapsuleController* GetNx() { return (NxCapsuleController*)((Controller)this).data; }
    }
}

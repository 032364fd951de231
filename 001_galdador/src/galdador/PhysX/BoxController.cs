using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// This is the interface class for characters using the SDK's internal character control.
    /// 
    /// @see NxControllerManager NxControllerDesc NxControllerFilters
    /// </summary>
    public unsafe partial class BoxController : Controller
    {
        /// <summary>
        /// Casting to Controller reaches the base data. Writing this.data here would call this same
        /// property again without end.
        /// </summary>
        unsafe internal NxBoxController* data { get { return (NxBoxController*)((Controller)this).data; } }
        unsafe internal NxBoxController* GetNx() { return (NxBoxController*)((Controller)this).data; }
    }
}

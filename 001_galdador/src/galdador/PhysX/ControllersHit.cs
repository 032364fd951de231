using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// Container for a collection of controllers hit
    /// </summary>
    public class ControllersHit : ControllersHitBase
    {
        /// <summary>
        /// Internal: only this library wraps a native controllers-hit record.
        /// </summary>
        internal unsafe ControllersHit(NxControllersHit* hit) : base(hit) { }
    }
}

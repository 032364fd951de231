/*
 * Enumerates node kinds valued 0 to 3; the terrain node turns its entry into its UpdateOrder.
 */
namespace Titanium.XnaGameEngine
{
    public enum SceneNodeOrdering
    {
        Camera = 0,
        EnvironmentMap = 1,
        Terrain = 2,
        SceneNode = 3,
    }
}

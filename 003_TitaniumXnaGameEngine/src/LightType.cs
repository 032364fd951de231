/*
 * Enumerates the light kinds directional, spot and point, valued 0 to 2.
 */
namespace Titanium.XnaGameEngine
{
    public enum LightType
    {
        Directional = 0,
        Spot = 1,
        Point = 2,
    }
}

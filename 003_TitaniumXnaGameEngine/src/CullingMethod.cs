/*
 * Enumerates three culling modes, valued 0 to 2, that CullingInfo carries.
 */
namespace Titanium.XnaGameEngine
{
    public enum CullingMethod
    {
        NoCulling = 0,
        frustum = 1,
        FarPlanefrustum = 2,
    }
}

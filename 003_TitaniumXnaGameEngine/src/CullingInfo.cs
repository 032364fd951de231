using Microsoft.Xna.Framework;

namespace Titanium.XnaGameEngine
{
    /// <summary>
    /// Culling settings passed to scene nodes for the current camera.
    /// </summary>
    public class CullingInfo
    {
        public CullingMethod CullingMethod;             // Culling method to be used
        /// <summary>
        /// Left null by the default constructor, so it is only meaningful when a frustum method is
        /// chosen.
        /// </summary>
        public BoundingFrustum BoundingFrustum;         // Frustum to test against in case of FrustumCulling
        public float FarPlane;                          // Far draw distance for culling purpose
        public Vector3 CameraPosition;

        public CullingInfo()
        {
            CullingMethod = CullingMethod.NoCulling;
            FarPlane = 0.0f;
            CameraPosition = Vector3.Zero;
        }

        /// <summary>
        /// The camera position is taken by ref only to avoid a copy; the value is stored.
        /// </summary>
        public CullingInfo(CullingMethod method, BoundingFrustum frustum, float farPlane, ref Vector3 cameraPosition)
        {
            CullingMethod = method;
            BoundingFrustum = frustum;
            FarPlane = farPlane;
            CameraPosition = cameraPosition;
        }
    }
}

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    /// <summary>
    /// The engine's camera: view and projection, the frustum for culling, and the move vectors its
    /// controllers use. AngleRotation keeps the pitch (X) and yaw (Y) in degrees.
    /// </summary>
    public class CameraSceneNode : SceneNode
    {
        private float fov = MathHelper.PiOver4;
        private float nearPlane;
        private float farPlane;
        private float rotationSpeed = 60.0f;
        private float movementSpeed = 100.0f;
        private Matrix view;
        private Matrix projection;
        private BoundingFrustum frustum;
        private CullingMethod cullingMethod = CullingMethod.FarPlanefrustum;

        /// <summary>
        /// Places the camera at cameraPosition, looking at cameraTarget.
        /// </summary>
        public CameraSceneNode(TXnaGE engine, Vector3 cameraPosition, Vector3 cameraTarget,
            float nearPlane, float farPlane)
            : base(engine)
        {
            UpdateOrder = SceneNodeOrdering.Camera.GetValue();
            this.nearPlane = nearPlane;
            this.farPlane = farPlane;
            nodePosition = cameraPosition;

            // The pitch and yaw that turn Vector3.Forward toward the target, in the convention of
            // FpsCameraController: yaw negated, pitch as is.
            Vector3 direction = Vector3.Normalize(cameraTarget - cameraPosition);
            angleRotation = new Vector3(MathHelper.ToDegrees((float)Math.Asin(direction.Y)),
                                        MathHelper.ToDegrees((float)Math.Atan2(direction.X, -direction.Z)), 0);
            Rotation = Quaternion.CreateFromYawPitchRoll(MathHelper.ToRadians(-angleRotation.Y),
                                                         MathHelper.ToRadians(angleRotation.X), 0);
            UpdateProjectionMatrix();
            UpdateViewMatrix();
        }

        /// <summary>
        /// Field of view in radians.
        /// </summary>
        public float FOV
        {
            get { return fov; }
            set
            {
                fov = value;
                UpdateProjectionMatrix();
                UpdateViewMatrix();
            }
        }

        /// <summary>
        /// Degrees per second.
        /// </summary>
        public float RotationSpeed
        {
            get { return rotationSpeed; }
            set { rotationSpeed = value; }
        }

        /// <summary>
        /// World units per second.
        /// </summary>
        public float MovementSpeed
        {
            get { return movementSpeed; }
            set { movementSpeed = value; }
        }

        public Matrix View
        {
            get { return view; }
        }

        public Matrix Projection
        {
            get { return projection; }
        }

        internal float InternalFarPlane
        {
            get { return farPlane; }
        }

        public void GetViewProjection(out Matrix view, out Matrix projection)
        {
            view = this.view;
            projection = this.projection;
        }

        /// <summary>
        /// Hands the camera's culling method, frustum, far plane and position to the scene manager.
        /// </summary>
        public void GetCulling(CullingInfo cullingInfo)
        {
            cullingInfo.CullingMethod = cullingMethod;
            cullingInfo.BoundingFrustum = frustum;
            cullingInfo.FarPlane = farPlane;
            cullingInfo.CameraPosition = nodePosition;
        }

        /// <summary>
        /// Rebuilds the view, and with it the frustum, from the position and rotation.
        /// </summary>
        public void UpdateViewMatrix()
        {
            view = Matrix.CreateLookAt(nodePosition, nodePosition + Vector3.Transform(Vector3.Forward, Rotation),
                                       Vector3.Transform(Vector3.Up, Rotation));
            frustum = new BoundingFrustum(view * projection);
        }

        private void UpdateProjectionMatrix()
        {
            Viewport viewport = Engine.GraphicsDevice.Viewport;
            projection = Matrix.CreatePerspectiveFieldOfView(fov, (float)viewport.Width / viewport.Height,
                                                             nearPlane, farPlane);
        }

        /// <summary>
        /// A step along the camera's facing, pitch included.
        /// </summary>
        public Vector3 GetMoveForwardVector(float amount)
        {
            return GetMoveVector(Rotation, Vector3.Forward, amount);
        }

        /// <summary>
        /// A step along the camera's facing on the ground: yaw only, so looking up or down does not
        /// change the height.
        /// </summary>
        public Vector3 GetFpsMoveForwardVector(float amount)
        {
            return GetMoveVector(Quaternion.CreateFromAxisAngle(Vector3.Up, MathHelper.ToRadians(-angleRotation.Y)),
                                 Vector3.Forward, amount);
        }

        /// <summary>
        /// The direction turned by the rotation, times the amount.
        /// </summary>
        public static Vector3 GetMoveVector(Quaternion rotation, Vector3 direction, float amount)
        {
            return Vector3.Transform(direction, rotation) * amount;
        }
    }
}

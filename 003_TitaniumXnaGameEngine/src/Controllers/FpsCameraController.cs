/*
 * Drives a first-person camera from mouse and keyboard. The constructor centres the pointer and
 * keeps that point as a reference mouse state. Each ControllerAction casts the controlled node to
 * a camera and passes the elapsed seconds to ProcessInput. ProcessInput turns the pointer's offset
 * into yaw and pitch, re-centres the pointer and turns arrow or WASD keys into moves. It then
 * applies all changes under the engine's camera lock and rebuilds the view matrix once.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine.Controllers
{
    public class FpsCameraController : Controller
    {
        private CameraSceneNode camera;
        private MouseState originalMouseState;
        /// <summary>
        /// Pitch limit in degrees either side of level; ProcessInput clamps the accumulated X angle
        /// against it.
        /// </summary>
        private float elevation = 30; // degs

        public FpsCameraController(TXnaGE engine)
            : base(engine)
        {
            // The reference has wheel 0 and all buttons released, so a button press or wheel
            // change alone also counts as a change: it yields zero rotation but still re-centres.
            this.originalMouseState = new MouseState(engine.GraphicsDevice.Viewport.Width/2,
                                                     engine.GraphicsDevice.Viewport.Height/2, 0,
                                                     ButtonState.Released, ButtonState.Released, ButtonState.Released,
                                                     ButtonState.Released, ButtonState.Released);
            Mouse.SetPosition(this.originalMouseState.X, this.originalMouseState.Y);
        }

        public float Elevation
        {
            get { return this.elevation; }
            set { this.elevation = value; }
        }

        public override void ControllerAction(GameTime gameTime)
        {
            // The cast runs every frame, so the controlled node must be a CameraSceneNode or this
            // throws InvalidCastException.
            this.camera = (CameraSceneNode) this.controlledNode;

            // Seconds since the last update, e.g. 16.7 ms gives 0.0167, which makes the camera
            // speeds per second.
            float ellapsedTime = ((float) gameTime.ElapsedGameTime.TotalMilliseconds)/1000.0f;

            ProcessInput(ellapsedTime);
        }


        private void ProcessInput(float ellapsedTime)
        {
            float deltaPitch = 0.0f;
            float deltaYaw = 0.0f;
            float deltaMoveForward = 0.0f;
            float deltaMoveRight = 0.0f;
            float rotationSpeed = ellapsedTime*this.camera.RotationSpeed;
            float movementSpeed = ellapsedTime*this.camera.MovementSpeed;

            // Mouse
            MouseState currentMouseState = Mouse.GetState();
            if (currentMouseState != this.originalMouseState)
            {
                float xDifference = currentMouseState.X - originalMouseState.X;
                float yDifference = currentMouseState.Y - originalMouseState.Y;
                // Offsets are scaled by 0.05: a pointer 10 pixels right of centre adds 0.5 times
                // rotationSpeed to yaw, and moving down lowers pitch.
                deltaYaw += rotationSpeed*xDifference*0.05f;
                deltaPitch -= rotationSpeed*yDifference*0.05f;

                // Re-centring makes the next offset a fresh delta rather than a running total.
                Mouse.SetPosition(this.originalMouseState.X, this.originalMouseState.Y);
            }

            // Keyboard
            KeyboardState keyboardState = this.engine.KeyBoardState;
            if (keyboardState.IsKeyDown(Keys.Up) || keyboardState.IsKeyDown(Keys.W))
            {
                deltaMoveForward += movementSpeed;
            }
            if (keyboardState.IsKeyDown(Keys.Down) || keyboardState.IsKeyDown(Keys.S))
            {
                deltaMoveForward -= movementSpeed;
            }
            if (keyboardState.IsKeyDown(Keys.Right) || keyboardState.IsKeyDown(Keys.D))
            {
                deltaMoveRight += movementSpeed;
            }
            if (keyboardState.IsKeyDown(Keys.Left) || keyboardState.IsKeyDown(Keys.A))
            {
                deltaMoveRight -= movementSpeed;
            }
            // Turbo mode
            if (keyboardState.IsKeyDown(Keys.LeftShift))
            {
                // Shift doubles only forward and back movement; strafing keeps its speed.
                deltaMoveForward *= 2.0f;
            }

            if (deltaYaw != 0.0f || deltaPitch != 0.0f || deltaMoveForward != 0.0f || deltaMoveRight != 0.0f)
            {
                // Camera fields change only while holding the engine's cameraLocker, which other
                // code using the camera can also take.
                lock (engine.cameraLocker)
                {
                    if (deltaYaw != 0 || deltaPitch != 0)
                    {
                        // The step is cut so pitch lands on the limit: with elevation 30, X at 25
                        // and deltaPitch 8, deltaPitch becomes 5 and X ends at 30.
                        if (Math.Abs(deltaPitch + camera.AngleRotation.X) > elevation)
                            deltaPitch = Math.Sign(deltaPitch)*(elevation - Math.Abs(this.camera.AngleRotation.X));
                        camera.AngleRotation += new Vector3(deltaPitch, deltaYaw, 0);

                        this.camera.Rotation = Quaternion.CreateFromYawPitchRoll(MathHelper.ToRadians(-(this.camera.AngleRotation.Y)), MathHelper.ToRadians(this.camera.AngleRotation.X), 0);
                        this.isDirty = true;
                    }

                    if (deltaMoveForward != 0.0f)
                    {
                        this.isDirty = true;

                        this.camera.Position += this.camera.GetFpsMoveForwardVector(deltaMoveForward);
                    }

                    if (deltaMoveRight != 0.0f)
                    {
                        this.isDirty = true;

                        // Strafe direction is Right turned about the up axis by yaw alone, so
                        // pitch never tilts it; the distance is half of deltaMoveRight.
                        Vector3 moveRightVector = CameraSceneNode.GetMoveVector(
                            Quaternion.CreateFromAxisAngle(Vector3.Up, MathHelper.ToRadians(-this.camera.AngleRotation.Y)),
                            Vector3.Right, deltaMoveRight * 0.5f);

                        this.camera.Position += moveRightVector;
                    }

                    // One view rebuild covers all changes, and clearing the flag keeps it from
                    // carrying into the next frame.
                    if (this.isDirty)
                    {
                        this.camera.UpdateViewMatrix();
                        this.isDirty = false;
                    }
                }
            }
        }
    }
}

/*
 * Steers the controlled camera from mouse and keyboard on each controller update: the mouse and
 * A/D or the arrow keys turn it, W/S or up/down move it along its view, and Q/E roll it. The view
 * matrix is rebuilt only when something changed.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine.Controllers
{
    public class FreeCameraController : Controller
    {
		MouseState				originalMouseState;
		
		CameraSceneNode	camera;

		public FreeCameraController(TXnaGE engine)
			: base (engine)
		{
			originalMouseState = Mouse.GetState();
		}

		public override void ControllerAction(GameTime gameTime)
		{
			// The controlled node is cast on every call, so it must be a CameraSceneNode or this
			// throws.
			camera = (CameraSceneNode)controlledNode;
			
			float timeDelta = (float)gameTime.ElapsedGameTime.TotalMilliseconds / 1000.0f;
			ProcessInput(timeDelta);
		}

		private void ProcessInput(float ellapsedTime)
		{
			// Quaternion factor for smooth rotation
			float xRotation = 0.0f;
			float yRotation = 0.0f;
			float zRotation = 0.0f;
			float frontBackMove = 0.0f;
			// RotationSpeed is taken as degrees per second; at 90 and a 16 ms frame, the turn is
			// about 0.025 rad.
			float amountOfRotation = ellapsedTime * MathHelper.ToRadians(camera.RotationSpeed);
			float amountToMove = ellapsedTime * camera.MovementSpeed;

			MouseState currentMouseState = Mouse.GetState();
			if (currentMouseState != originalMouseState)
			{
				float xDifference = currentMouseState.X - originalMouseState.X;
				float yDifference = currentMouseState.Y - originalMouseState.Y;
				// Each pixel counts as a tenth of the keyboard turn, so a 50-pixel move in that
				// frame gives about 0.126 rad of yaw.
				zRotation += amountOfRotation * xDifference * 0.1f;
				xRotation -= amountOfRotation * yDifference * 0.1f;
				// Re-centering makes the next frame's offset relative to the same point; without
				// it, the offset would keep growing.
				Mouse.SetPosition(originalMouseState.X, originalMouseState.Y);
			}

			KeyboardState keyboardState = engine.KeyBoardState;
			if (keyboardState.IsKeyDown(Keys.Up) || keyboardState.IsKeyDown(Keys.W))
				frontBackMove += amountToMove;
			if (keyboardState.IsKeyDown(Keys.Down) || keyboardState.IsKeyDown(Keys.S))
				frontBackMove -= amountToMove;
			if (keyboardState.IsKeyDown(Keys.Right) || keyboardState.IsKeyDown(Keys.D))
				zRotation += amountOfRotation;
			if (keyboardState.IsKeyDown(Keys.Left) || keyboardState.IsKeyDown(Keys.A))
				zRotation -= amountOfRotation;
			if (keyboardState.IsKeyDown(Keys.Q))
				yRotation -= amountOfRotation;
			if (keyboardState.IsKeyDown(Keys.E))
				yRotation += amountOfRotation;

			if (xRotation != 0.0f || yRotation != 0.0f || zRotation != 0.0f)
			{
				Quaternion rotationQuat = Quaternion.CreateFromAxisAngle(Vector3.Forward, yRotation) *
				  Quaternion.CreateFromAxisAngle(Vector3.Right, xRotation) *
				  Quaternion.CreateFromAxisAngle(Vector3.Down, zRotation);
				camera.Rotation *= rotationQuat;
				isDirty = true;
			}

			if (frontBackMove != 0)
			{
				isDirty = true;
				camera.Position += camera.GetMoveForwardVector(frontBackMove);
			}

			// isDirty starts true in the base class, so the first call rebuilds the view matrix
			// even when there is no input.
			if (isDirty)
			{
				camera.UpdateViewMatrix();
				isDirty = false;
			}
		}
    }
}

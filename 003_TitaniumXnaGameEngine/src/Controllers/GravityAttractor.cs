using System;
using Microsoft.Xna.Framework;

namespace Titanium.XnaGameEngine.Controllers
{
    /// <summary>
    /// Accelerates the controlled node along a fixed direction. The velocity persists across frames
    /// until a position test resets it.
    /// </summary>
    public class GravityAttractor : Controller
    {
		public const float	EARTH_GRAVITY = 9.978033f;

		float gravityAcceleration;
		Vector3 gravityDirection;

		public delegate void PositionTest(ref Vector3 calculatedPosition, ref Vector3 resultingPosition, out bool resetVelocity);
		PositionTest positionTestHandler = null;

		public GravityAttractor(TXnaGE engine)
			: base(engine)
		{
			gravityDirection = Vector3.Down;
			gravityAcceleration = EARTH_GRAVITY;
		}

		public GravityAttractor(TXnaGE engine, Vector3 gravityDirection, float gravityForce)
			: base(engine)
		{
			// The direction is normalized so that the force alone sets the speed. A zero vector
			// gives NaN components.
			this.gravityDirection = Vector3.Normalize(gravityDirection);
			gravityAcceleration = gravityForce;
		}

		float velocity = 0.0f;
		public override void ControllerAction(GameTime gameTime)
		{
			Vector3	pos;
			float elapsedTimeInSeconds = (float)(gameTime.ElapsedGameTime.TotalMilliseconds / 1000.0);
			float dist;

			float lastVelocity = velocity;
			
			// Formula for calculating displacement (in the same direction; v1=v2):
			// dist = v1*t + a*t2/2
			velocity += elapsedTimeInSeconds * gravityAcceleration;
			// This uses the velocity from before this frame. For example, with v=0, a=9.978 and
			// t=0.016 s, the distance is about 0.00128.
			dist = lastVelocity * elapsedTimeInSeconds +
				gravityAcceleration * elapsedTimeInSeconds * elapsedTimeInSeconds / 2.0f;

			controlledNode.GetPosition(out pos);
			// The distance is divided by 1000, which scales the motion down a thousandfold.
			pos += gravityDirection * dist / 1000.0f;

			if (positionTestHandler != null)
			{
				bool	resetVelocity;
				// The same variable is passed as both refs, so the handler sees the calculated
				// position and can adjust it in place. It can also stop the fall by asking for the
				// velocity to be reset.
				positionTestHandler(ref pos, ref pos, out resetVelocity);
				if (resetVelocity)
					velocity = 0.0f;
				controlledNode.Position = pos;
			}
			else
				controlledNode.Position = pos;
		}
		
		/// <summary>
		/// Allows user to register a function handler whose job should be to test the calculated position
		/// at which the gravity attractor wants to place the controlled node.
		/// </summary>
		public void SetPositionTestHandler(PositionTest pFuncHandler)
		{
			positionTestHandler = pFuncHandler;
		}
    }
}

/*
 * Turns a textured quad to face the camera on each update, rotating only about the vertical axis
 * so it stays upright whatever the camera's height.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    public class BillboardSceneNode : QuadSceneNode
    {
		public BillboardSceneNode(TXnaGE engine, Vector2 size, string textureName)
			: base(engine, size, textureName) {}
		public BillboardSceneNode(TXnaGE engine, Vector2 size, string textureName, string detailName)
			: base(engine, size, textureName, detailName){}
		public BillboardSceneNode(TXnaGE engine, Vector2 size, Texture2D texture, Texture2D detailTexture)
			: base(engine, size, texture, detailTexture){}

		internal override void Update(GameTime gameTime)
		{
			base.Update(gameTime);

			Vector3	cameraPosition;
			Engine.Camera.GetPosition(out cameraPosition);
			double a = cameraPosition.X - nodePosition.X;
			double b = cameraPosition.Z - nodePosition.Z;
			// Atan2 of the X and Z offsets gives the yaw toward the camera; a camera one unit
			// along +X gives a=1, b=0 and an angle of π/2.
			double angle = Math.Atan2(a, b);
			Quaternion	rotQuat = Quaternion.CreateFromYawPitchRoll((float)angle, 0, 0);
			if (rotQuat != Rotation)
			{
				Rotation = rotQuat;
			}
		}
    }
}

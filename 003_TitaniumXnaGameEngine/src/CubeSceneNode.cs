/*
 * Draws a unit cube centered on the node from eight shared corners and 36 indices, using the
 * textured-lights technique. Textures are either loaded by name in LoadContent or set on the
 * material directly. Initialize builds the buffers and keeps the color map, so Draw can swap in a
 * debug image while P is held. The bounding sphere follows position and scale and feeds the scene
 * manager's culling.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine
{
    public class CubeSceneNode : RenderableSceneNode
    {
		public CubeSceneNode(TXnaGE engine, string textureName)
			: this(engine, textureName, null) {}
		public CubeSceneNode(TXnaGE engine, string textureName, string detailName)
			: base(engine)
		{
			this.textureName = textureName;
			this.detailName = detailName;
		}
		/// <summary>
		/// textureName stays null here, so LoadContent only resets the detail factor and loads the
		/// debug image.
		/// </summary>
		public CubeSceneNode(TXnaGE engine, Texture2D texture, Texture2D detailTexture)
			: base(engine)
		{
			material.SetTexture(MaterialTextures.ColorMap, texture);
			material.SetTexture(MaterialTextures.DetailMap, detailTexture);
		}

		string					textureName = null;
		string					detailName = null;
		BoundingSphere			sphere;
		Texture2D				debugTexture;
		Texture2D				colorTexture;

		internal override void LoadContent()
		{
			if (textureName != null)
				material.SetTexture(MaterialTextures.ColorMap, Engine.Content.Load<Texture2D>(textureName));
			if (detailName != null)
				material.SetTexture(MaterialTextures.DetailMap, Engine.Content.Load<Texture2D>(detailName));
			material.DetailFactor = 0.0f;
			debugTexture = Engine.Content.Load<Texture2D>(@"Images\debugBillBoard");
		}
		
		float	halfSize;
		internal override void Initialize()
		{
			base.Initialize();
			Effect.CurrentTechnique = Effect.Techniques["TXnaTexturedLights"];
			
			// This is half of 1, so each edge is one unit long before ScaleMatrix is applied.
			halfSize = 0.5f;
			AdjustSphere();

			VertexPositionNormalTexture[] vertexData = new VertexPositionNormalTexture[8];
			
			vertexData[0].Position = new Vector3(-halfSize, -halfSize, halfSize);
			vertexData[0].TextureCoordinate = new Vector2(0, 1);
			// Each normal points from the center through its corner, so the corners carry a
			// diagonal normal about 0.866 long instead of a per-face normal.
			vertexData[0].Normal = vertexData[0].Position;
			
			vertexData[1].Position = new Vector3(-halfSize, halfSize, halfSize);
			vertexData[1].TextureCoordinate = new Vector2(0, 0);
			vertexData[1].Normal = vertexData[1].Position;
			
			vertexData[2].Position = new Vector3(halfSize, -halfSize, halfSize);
			vertexData[2].TextureCoordinate = new Vector2(1, 1);
			vertexData[2].Normal = vertexData[2].Position;
			
			vertexData[3].Position = new Vector3(halfSize, halfSize, halfSize);
			vertexData[3].TextureCoordinate = new Vector2(1, 0);
			vertexData[3].Normal = vertexData[3].Position;
			
			// Back-face U runs opposite to the front, so that face is not mirrored when seen from
			// behind.
			vertexData[4].Position = new Vector3(-halfSize, -halfSize, -halfSize);
			vertexData[4].TextureCoordinate = new Vector2(1, 1);
			vertexData[4].Normal = vertexData[4].Position;
			
			vertexData[5].Position = new Vector3(-halfSize, halfSize, -halfSize);
			vertexData[5].TextureCoordinate = new Vector2(1, 0);
			vertexData[5].Normal = vertexData[5].Position;
			
			vertexData[6].Position = new Vector3(halfSize, -halfSize, -halfSize);
			vertexData[6].TextureCoordinate = new Vector2(0, 1);
			vertexData[6].Normal = vertexData[6].Position;
			
			vertexData[7].Position = new Vector3(halfSize, halfSize, -halfSize);
			vertexData[7].TextureCoordinate = new Vector2(0, 0);
			vertexData[7].Normal = vertexData[7].Position;

			// There are two triangles per face. Each winds clockwise seen from outside, which the
			// scene manager's counter-clockwise culling keeps visible.
			int[] indices = new int[]
			{
				0, 1, 2,
				1, 3, 2,
				
				4, 5, 0,
				5, 1, 0,

				6, 7, 4,
				7, 5, 4,

				2, 3, 6,
				3, 7, 6,

				1, 5, 3,
				5, 7, 3,

				4, 0, 6,
				0, 2, 6,
			};
			ib = new IndexBuffer(Engine.GraphicsDevice, typeof(int), indices.Length, BufferUsage.WriteOnly);
			ib.SetData<int>(indices);

			verticesCount = vertexData.Length;
			vb = new VertexBuffer(Engine.GraphicsDevice, typeof(VertexPositionNormalTexture), verticesCount, BufferUsage.WriteOnly);
			vb.SetData<VertexPositionNormalTexture>(vertexData, 0, verticesCount);
			vxDeclaration = new VertexDeclaration(Engine.GraphicsDevice, VertexPositionNormalTexture.VertexElements);
			this.DrawMode = DrawMode.Indexed;
			// 36 indices drawn as a triangle list give 12 triangles.
			PrimitiveType = PrimitiveType.TriangleList;
			// This is read after the constructor or LoadContent has filled the material; Draw
			// restores this texture whenever P is up.
			colorTexture = material.GetTexture(MaterialTextures.ColorMap);
		}

		public override int Draw(GameTime gameTime, LightInfo lightInfo)
		{
			// Draw this object according to its world matrix and the view
			// and projection matrix obtained from the Camera object.
			world = ScaleMatrix * Matrix.CreateFromQuaternion(Rotation) * Matrix.CreateTranslation(nodePosition);
			if (Engine.KeyBoardState.IsKeyDown(Keys.P))
				material.SetTexture(MaterialTextures.ColorMap, debugTexture);
			else
				material.SetTexture(MaterialTextures.ColorMap, colorTexture);
			// The returned value is added to the scene manager's rendered-triangle total.
			return base.Draw(gameTime, lightInfo);
		}

		/// <summary>
		/// Position and scale are the only inputs to the sphere; rotation cannot change a sphere
		/// about its center.
		/// </summary>
		protected override void OnPositionChange()
		{
			AdjustSphere();
		}

		protected override void OnScaleChange()
		{
			AdjustSphere();
		}

		public override void GetBoundingSphere(out BoundingSphere sphere)
		{
			sphere = this.sphere;
		}

		public override float SphereRadius
		{
			get { return sphere.Radius; }
		}

		/// <summary>
		/// With scale (2,2,2), the radius is 0.5 × √12 ≈ 1.73. Before Initialize sets halfSize, the
		/// radius comes out as 0.
		/// </summary>
		private void AdjustSphere()
		{
			// The radius is half the scaled diagonal, so every corner lies inside the sphere
			// used for culling.
			sphere = new BoundingSphere(nodePosition, halfSize * Scale.Length());
		}
    }
}

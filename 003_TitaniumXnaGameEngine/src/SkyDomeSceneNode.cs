/*
 * Draws a textured dome that follows the camera horizontally, so the sky never gets nearer as the
 * viewer moves. BuildSphere creates a unit-radius cap of rings and slices once, in Initialize.
 * Draw scales and raises it through offsetMatrix, places it under the camera X and Z stored in
 * Update, and renders it with depth testing and depth writes off so later geometry covers it.
 * LoadContent picks the SimpleTextured technique and cloud texture, and must run before Draw,
 * which reads material.Textures. Holding P swaps in a debug texture.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine
{
    public class SkyDomeSceneNode : RenderableSceneNode
    {
        /// <summary>
        /// Cylinders are the rings from the starting angle up to the top, and slices are the
        /// divisions around each ring.
        /// </summary>
        private int sphereCylinders, sphereSlices;
        private float offsetY;
        private Texture2D cloudMap;
        private Matrix offsetMatrix;
        /// <summary>
        /// Polar angle from straight up at which the lowest ring sits. π/2 puts that ring level
        /// with the centre, giving a hemisphere.
        /// </summary>
        private float radians;
        private Texture2D debugCloudMap;

        /// <param name="offsetY">Sphere will be centered at this height</param>
        /// <param name="verticalRadians">The vertical angle from the camera to the horizon-line at which the skydome will begin</param>
        public SkyDomeSceneNode(TXnaGE game, Texture2D cloudMap, int cylinders, int slices, float offsetY, float verticalRadians)
            : base(game)
        {
            UpdateOrder = SceneNodeOrdering.EnvironmentMap.GetValue();
            sphereCylinders = cylinders;
            sphereSlices = slices;
            this.offsetY = offsetY;
            this.cloudMap = cloudMap;
            // Culling is off for drawing and updating, so the node is processed every frame and
            // keeps tracking the camera.
            DisableCulling = true;
            DisableUpdateCulling = true;
            this.radians = verticalRadians;
        }

        /// <summary>
        /// Defaults give 16 rings, 64 slices, no height offset and a full hemisphere.
        /// </summary>
        public SkyDomeSceneNode(TXnaGE game, Texture2D cloudMap)
            : this(game, cloudMap, 16, 64, 0, (float)Math.PI / 2f) { }

        protected override void OnScaleChange()
        {
            base.OnScaleChange();
            // Scale is applied before the height offset, so offsetY stays in world units whatever
            // the dome's size.
            offsetMatrix = ScaleMatrix * Matrix.CreateTranslation(0, offsetY, 0);
        }

        internal override void LoadContent()
        {
            Effect.CurrentTechnique = Effect.Techniques["SimpleTextured"];
            if (cloudMap == null)
            {
                // Loaded only when no texture was passed in.
                cloudMap = Engine.Content.Load<Texture2D>(@"Images\defaultSkyDome");
            }
            this.debugCloudMap = Engine.Content.Load<Texture2D>(@"Images\debugSkyDome");
            material.SetTexture(MaterialTextures.ColorMap, cloudMap);
            // A zero detail factor is the value GenericEffect.SetDynamicShaderData tests to skip
            // binding texture slot 1.
            material.DetailFactor = 0;
        }

        internal override void Initialize()
        {
            base.Initialize();
            this.vxDeclaration = new VertexDeclaration(Engine.GraphicsDevice,
                                                 VertexPositionTexture.VertexElements);
            BuildSphere();
            // offsetMatrix must be valid before the first Draw, which multiplies it into the world
            // matrix.
            offsetMatrix = ScaleMatrix * Matrix.CreateTranslation(0, offsetY, 0);
        }

        internal override void  Update(GameTime gameTime)
        {
            base.Update(gameTime);
            Vector3 pos;
            Engine.Camera.GetPosition(out pos);
            nodePosition.X = pos.X;
            // Y is pinned to 0 so only horizontal camera motion moves the dome. Height comes from
            // offsetY alone.
            nodePosition.Y = 0;
            nodePosition.Z = pos.Z;
        }

        public override int Draw(GameTime gameTime, LightInfo lightInfo)
        {
            // World is scale, then height offset, then the camera-following translation.
            this.world = offsetMatrix * Matrix.CreateTranslation(nodePosition);          
            bool depthBufferEnabled = Engine.GraphicsDevice.RenderState.DepthBufferEnable;
            bool depthBufferWriteEnabled = Engine.GraphicsDevice.RenderState.DepthBufferWriteEnable;
            DepthStencilBuffer db = Engine.GraphicsDevice.DepthStencilBuffer;
            // With depth test and writes off, the dome is painted with no depth-buffer occlusion
            // and leaves the depth buffer unchanged, so later geometry is not hidden by it. The
            // saved states are restored after the base draw.
            Engine.GraphicsDevice.RenderState.DepthBufferWriteEnable = false;
            Engine.GraphicsDevice.RenderState.DepthBufferEnable = false;
            // While P is held, slot 0 shows the debug texture. On release, slot 0 is put back to
            // cloudMap only if it still holds the debug texture, so another texture set meanwhile
            // is kept.
            if (Engine.KeyBoardState.IsKeyDown(Keys.P))
                this.material.Textures[0] = debugCloudMap;
            else
                if (this.material.Textures[0] == debugCloudMap) this.material.Textures[0] = cloudMap;

            int result= base.Draw(gameTime, lightInfo);
            Engine.GraphicsDevice.RenderState.DepthBufferWriteEnable = depthBufferWriteEnabled;
            Engine.GraphicsDevice.RenderState.DepthBufferEnable = depthBufferEnabled;
            return result;
        }


        public override void GetBoundingSphere(out BoundingSphere sphere)
        {
            Vector3 center = new Vector3(nodePosition.X, this.offsetY, nodePosition.Z);
            // The dome is built at unit radius, so the largest scale component bounds it. The
            // centre uses offsetY, matching the translation in offsetMatrix.
            float radius = MathHelper.Max(MathHelper.Max(Scale.X, Scale.Y), Scale.Z);
            sphere = new BoundingSphere(center, radius);
        }


        public override float SphereRadius
        {
            get { throw new NotImplementedException(); }
        }
        private void BuildSphere()
        {
            // Each of the rings plus one has slices plus one vertices, with the last repeating the
            // first position so the texture seam can wrap. The defaults give 17 × 65 = 1105
            // vertices.
            int numVertices = (sphereCylinders + 1) * (sphereSlices + 1);   
            // Sized for six indices per vertex. Only vertices below the top ring emit indices, so
            // with the defaults 16 × 65 × 6 = 6240 are written and only that many are uploaded.
            int[] indexData = new int[numVertices * 6];

            /// Array holding the vertices of the sphere.
            VertexPositionTexture[] sphereVertices = new VertexPositionTexture[numVertices];

            /// Variable to keep track of the number of indices the sphere has.
            int index = 0;
            double yAxis, ySin, zComp,yCos,tempSin;
            this.verticesCount = 0;
            for (int i = 0; i < sphereCylinders + 1; i++ )
            {
                // Angle from straight up, falling linearly from radians at ring 0 to 0 at the last
                // ring, which collapses to the single point (0, 1, 0).
                yAxis = this.radians * (1-(i* (1.0 / sphereCylinders)));
                for (int j = 0; !(j > sphereSlices); j++)
                {

                    // Azimuth around Y, from 0 to 2π inclusive. With 64 slices, j = 16 gives π/2.
                    zComp = (double)(j * MathHelper.TwoPi) / (double)sphereSlices;
                    ySin = Math.Sin(yAxis);
                    yCos = Math.Cos(yAxis);

                    tempSin = Math.Cos(zComp) * ySin;
                    double dz = -1 * Math.Sin(zComp) * ySin;
                    // Unit-sphere point: the horizontal radius is sin of the polar angle and the
                    // height is its cosine, with Z negated so azimuth runs the other way round.
                    sphereVertices[verticesCount].Position = new Vector3((float)tempSin, (float)yCos, (float)dz);
                    // U runs 1 to 0 around the dome. V runs from 1 at the lowest ring to 0 at the
                    // top.
                    sphereVertices[verticesCount].TextureCoordinate =
                        new Vector2(1 - (float)j / (float)sphereSlices, 1 - (float)i / (float)sphereCylinders);


                    // The top ring has no ring above it, so it only supplies vertices.
                    if (!(i == sphereCylinders))
                    {
                        // Two triangles per vertex link it to the ring above, which starts slices
                        // + 1 entries later. With 64 slices, vertex 0 gives (65, 0, 1) and (64, 0,
                        // 65).
                        indexData[index++] = verticesCount + (sphereSlices + 1);
                        indexData[index++] = verticesCount;
                        indexData[index++] = verticesCount + 1;

                        indexData[index++] = verticesCount + (sphereSlices);
                        indexData[index++] = verticesCount;
                        indexData[index++] = verticesCount + (sphereSlices + 1);
                    }            
                    verticesCount++;
                }
            }

            // Declare the VertexBuffer and IndexBuffer of the sphere.
            vb = new VertexBuffer(Engine.GraphicsDevice,
               typeof(VertexPositionTexture), verticesCount, BufferUsage.None);
            // Only the vertices actually counted are uploaded, and only the written index range is
            // copied to the index buffer.
            vb.SetData(sphereVertices, 0, verticesCount);

            ib = new IndexBuffer(Engine.GraphicsDevice,
               typeof(int), index, BufferUsage.None);
            ib.SetData(indexData, 0, index);

            this.DrawMode = DrawMode.Indexed;
            PrimitiveType = PrimitiveType.TriangleList;
        }


    }
}

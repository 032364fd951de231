/*
 * Builds a heightmap terrain mesh and answers height queries over it. The constructor reads each
 * texel's red channel into a width-by-length grid, records the minimum and maximum, and sets the
 * colour and detail textures. Initialize turns the grid into a vertex buffer, an index buffer of
 * two triangles per cell, and averaged normals; a scale change rebuilds all of these. GetHeight
 * maps world X/Z to grid cells and averages the scaled heights around them. Culling is disabled
 * for this node.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    public class TerrainSceneNode : RenderableSceneNode
    {
        private int terrainWidth;
        private int terrainLength;
        private float[,] heightData;                // Height information
        /// <summary>
        /// These start at the extreme float values so the first texel sets both, and they hold raw
        /// 0–255 heights without scale.
        /// </summary>
        private float minimumHeight = float.MaxValue;
        private float maximumHeight = float.MinValue;


        public TerrainSceneNode(TXnaGE game, Texture2D heightMap, Texture2D colorMap, Texture2D detailMap, int detailTiles, Vector3 scale)
            : base(game)
        {
            // With no detail map, the material's DetailFactor ends up 0.
            if (detailMap == null)
                detailTiles = 0;

            Scale = scale;
            UpdateOrder = TXnaGEextensions.GetValue(SceneNodeOrdering.Terrain);
            DisableCulling = true;
            DisableUpdateCulling = true;
            // Load the height data from the texture
            this.heightData = LoadHeightData(heightMap);
            // Set vertex declaration
            vxDeclaration = new VertexDeclaration(Engine.GraphicsDevice, VertexPositionNormalTexture.VertexElements);
            // Set the texture
            material.SetTexture(MaterialTextures.ColorMap, colorMap);
            material.SetTexture(MaterialTextures.DetailMap, detailMap);
            material.DetailFactor = detailTiles;
        }

        public float MinHeight
        {
            get { return this.minimumHeight; }
        }

        public float MaxHeight
        {
            get { return this.maximumHeight; }
        }


        // Return the expected height (avg sum)
        public float GetHeight(float x, float y)
        {
            // World X and Z become grid indices by removing the node offset, dividing by scale and
            // truncating toward zero: with position X 0 and scale X 4, x = 10 gives column 2.
            int tx = (int)((x - this.nodePosition.X) / this.nodeScale.X);
            int ty = (int)((y - this.nodePosition.Z) / this.nodeScale.Z);
            float height = 0.0f;
            int count = 0;

            // Averages whichever of the nine cells around the hit cell lie on the grid; a corner
            // cell averages only four.
            for (int i = -1; i < 2; ++i)
            {
                for (int j = -1; j < 2; ++j)
                {
                    if (IsValidPosition(tx + i, ty + j))
                    {
                        height += this.heightData[tx + i, ty + j] * this.nodeScale.Y;
                        count++;
                    }
                }
            }

            // Entirely off the grid, the result is the top of the terrain: the highest height
            // times vertical scale plus node Y.
            if (count == 0)
            {
                return this.maximumHeight * this.nodeScale.Y + this.nodePosition.Y;
            }
            else
            {
                return height / (float)count + this.nodePosition.Y;
            }
        }

        private bool IsValidPosition(int xt, int yt)
        {
            return (xt >= 0 && xt < this.terrainWidth && yt >= 0 && yt < this.terrainLength);
        }



        //
        // Methods for load and draw terrain
        //
        internal override void Initialize()
        {
            base.Initialize();
            CreateTerrain();

        }

        internal override void LoadContent()
        {
            this.Effect.CurrentTechnique = this.Effect.Techniques["TXnaTexturedLights"];
        }

        public override int Draw(GameTime gameTime, LightInfo lightInfo)
        {
            world = Matrix.Identity;
            Engine.GraphicsDevice.RenderState.DepthBufferEnable = true;
            Engine.GraphicsDevice.RenderState.DepthBufferWriteEnable = true;
            // Only translation goes into world, because SetUpTerrainVertices already multiplies
            // vertex positions by Scale.
            if (Position != Vector3.Zero)
            {
                world = Matrix.CreateTranslation(nodePosition);
            }
            return base.Draw(gameTime, lightInfo);
        }

        protected override void OnScaleChange()
        {
            CreateTerrain();
        }

        private void CreateTerrain()
        {
            // Until Initialize has run, scale changes build nothing; Initialize builds the mesh
            // afterwards.
            if (!IsInitialized)
                return;

            VertexPositionNormalTexture[] vertices = SetUpTerrainVertices();
            int[] indices = SetUpTerrainIndices();
            CalculateNormals(ref vertices, ref indices);
            // Both buffers are created anew on each rebuild, sized from the current grid.
            vb = new VertexBuffer(Engine.GraphicsDevice, vertices.Length * VertexPositionNormalTexture.SizeInBytes, BufferUsage.WriteOnly);
            vb.SetData(vertices);
            ib = new IndexBuffer(Engine.GraphicsDevice, typeof (int), indices.Length, BufferUsage.WriteOnly);
            ib.SetData(indices);

            verticesCount = vertices.Length;
            this.DrawMode = DrawMode.Indexed;
            this.PrimitiveType = PrimitiveType.TriangleList;
        }


        /// <summary>
        /// For get the vertex
        /// </summary>
        private VertexPositionNormalTexture[] SetUpTerrainVertices()
        {
            // One vertex per texel, stored row by row at index x + y * width.
            VertexPositionNormalTexture[] vertices = new VertexPositionNormalTexture[this.terrainWidth * this.terrainLength];

            for (int x = 0; x < terrainWidth; x++)
            {
                for (int y = 0; y < terrainLength; y++)
                {
                    // Set up the vertex position
                    int verIndex = x + y * terrainWidth;
                    // Example: texel (3, 2) with red 100 and scale (2, 0.5, 2) lands at (6, 50,
                    // 4).
                    vertices[verIndex].Position = new Vector3(x * Scale.X, this.heightData[x, y] * Scale.Y, y * Scale.Z);
                    // Set up the vertex coordinate, and adjust it so the texture will span the entire terrain.
                    vertices[verIndex].TextureCoordinate.X = (float)x / (float)terrainWidth;
                    // UVs run from 0 to (size - 1) / size, so the last row and column stop just
                    // short of 1.
                    vertices[verIndex].TextureCoordinate.Y = (float)y / (float)terrainLength;
                }
            }

            return vertices;
        }


        /// <summary>
        /// For get indices
        /// </summary>
        private int[] SetUpTerrainIndices()
        {
            // Six indices, two triangles, per grid cell; a grid only one texel wide in either
            // direction yields no triangles.
            int[] indices = new int[(this.terrainWidth - 1) * (this.terrainLength - 1) * 6];

            int count = 0;

            for (int y = 0; y < this.terrainLength - 1; y++)
            {
                for (int x = 0; x < this.terrainWidth - 1; x++)
                {
                    int lowerLeft = x + y * this.terrainWidth;
                    int lowerRight = (x + 1) + y * this.terrainWidth;
                    int topLeft = x + (y + 1) * this.terrainWidth;
                    int topRight = (x + 1) + (y + 1) * this.terrainWidth;

                    // Both triangles of a cell share the lowerLeft–topRight diagonal.
                    indices[count++] = lowerLeft;
                    indices[count++] = topRight;
                    indices[count++] = topLeft;

                    indices[count++] = lowerLeft;
                    indices[count++] = lowerRight;
                    indices[count++] = topRight;
                }
            }

            return indices;
        }

        private void CalculateNormals(ref VertexPositionNormalTexture[] vertices, ref int[] indices)
        {
            int i = 0;

            // Normals are zeroed first because the loop below accumulates into them.
            for (; i < vertices.Length; ++i)
                vertices[i].Normal = new Vector3(0, 0, 0);

            for (i = 0; i < indices.Length / 3; i++)
            {
                int index1 = indices[i * 3];
                int index2 = indices[i * 3 + 1];
                int index3 = indices[i * 3 + 2];

                Vector3 side1 = vertices[index1].Position - vertices[index3].Position;
                Vector3 side2 = vertices[index1].Position - vertices[index2].Position;

                // The cross product is left unnormalised, so larger triangles weigh more in each
                // shared vertex normal.
                Vector3 normal = Vector3.Cross(side1, side2);

                vertices[index1].Normal += normal;
                vertices[index2].Normal += normal;
                vertices[index3].Normal += normal;
            }

            // Scales each summed normal back to unit length.
            for (i = 0; i < vertices.Length; i++)
                vertices[i].Normal.Normalize();
        }

        /// <summary>
        /// Load height information from texture
        /// </summary>
        private float[,] LoadHeightData(Texture2D heightMap)
        {
            // These are set here as a side effect; the vertex and index builders and
            // IsValidPosition depend on them.
            this.terrainWidth = heightMap.Width;
            this.terrainLength = heightMap.Height;

            float[,] heightData;
            Color[] heightMapColors = new Color[this.terrainWidth * this.terrainLength];
            // GetData fills colours row by row, so texel (x, y) sits at x + y * width.
            heightMap.GetData(heightMapColors);

            heightData = new float[this.terrainWidth, this.terrainLength];
            for (int x = 0; x < this.terrainWidth; x++)
            {
                for (int y = 0; y < this.terrainLength; y++)
                {
                    // Only the red channel is used, giving heights from 0 to 255 before vertical
                    // scale.
                    heightData[x, y] = heightMapColors[x + y * this.terrainWidth].R;
                    if (heightData[x, y] < this.minimumHeight)
                        this.minimumHeight = heightData[x, y];
                    if (heightData[x, y] > this.maximumHeight)
                        this.maximumHeight = heightData[x, y];
                }
            }

            return heightData;
        }

    }
}

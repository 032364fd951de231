using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    /// <summary>
    /// simple builtin node to make quick tests: a simple quad one-sided SceneNode
    /// </summary>
    public class QuadSceneNode : RenderableSceneNode
    {
        /// <summary>
        /// Constructs a simple quad 
        /// </summary>
        /// <param name="engine"></param>
        /// <param name="size">Width and Height</param>
        /// <param name="textureName">The texture to show</param>
        public QuadSceneNode(TXnaGE engine, Vector2 size, string textureName)
            : this(engine, size, textureName, null)
        {

        }
        /// <summary>
        /// Constructs a simple quad with a detail Map
        /// </summary>
        /// <param name="engine"></param>
        /// <param name="size">Width and Height</param>
        /// <param name="textureName">The texture to show</param>
        /// <param name="detailName">The detail texture</param>
        public QuadSceneNode(TXnaGE engine, Vector2 size, string textureName, string detailName)
            : base(engine)
        {
            // Textures are only named here; they are loaded later in LoadContent, once content can
            // be loaded.
            this.size = size;
            this.textureName = textureName;
            this.detailName = detailName;
        }
        /// <summary>
        /// Constructs a simple quad with textures already loaded
        /// </summary>
        /// <param name="engine"></param>
        /// <param name="size">Width and Height</param>
        /// <param name="texture">The texture to show</param>
        /// <param name="detailTexture">The detail texture</param>
        public QuadSceneNode(TXnaGE engine, Vector2 size, Texture2D texture, Texture2D detailTexture)
            : base(engine)
        {
            this.size = size;
            // Textures passed in preloaded leave textureName and detailName null, so LoadContent
            // leaves these material slots alone.
            material.SetTexture(MaterialTextures.ColorMap, texture);
            material.SetTexture(MaterialTextures.DetailMap, detailTexture);
        }

        /// <summary>
        /// Size of the quad in texels
        /// </summary>
        public Vector2 Size { get { return size; } }

        /// <summary>
        /// Internally loads textures
        /// </summary>
        internal override void LoadContent()
        {
            // A null name keeps whatever texture the material already has in that slot.
            if(textureName!=null)
                material.SetTexture(MaterialTextures.ColorMap, 
                    Engine.Content.Load<Texture2D>(textureName));

            if (detailName != null)
                material.SetTexture(MaterialTextures.DetailMap,
                    Engine.Content.Load<Texture2D>(detailName));

            //Quads are never detailed at Billboard-distance
            material.DetailFactor = 0.0f;

            //engine WIP logo
            debugTexture = Engine.Content.Load<Texture2D>(@"Images\debugBillBoard");
        }

        /// <summary>
        /// Internally computes several things to be able to show
        /// the node correctly through the rendering cycle
        /// </summary>
        internal override void Initialize()
        {
            // Base initialization runs before the sphere and buffers are built from size and
            // position.
            base.Initialize();

            // The quad is centred on the node origin: a size of (4, 2) spans x from -2 to 2 and y
            // from -1 to 1.
            Vector2 halfSize = new Vector2(size.X / 2.0f, size.Y / 2.0f);

            //Adjust the bounding sphere to be usable from this moment on
            AdjustSphere();

            //in D3D the origin of texture space is in the upper left corner
            VertexPositionTexture[] verts = new VertexPositionTexture[4];
            //"ab" semantics
            verts[0].Position = new Vector3(-halfSize.X, -halfSize.Y, 0);
            // Texture V grows downward, so the bottom edge gets V = 1 and the top edge V = 0.
            verts[0].TextureCoordinate = new Vector2(0, 1);
            verts[1].Position = new Vector3(-halfSize.X, +halfSize.Y, 0);
            verts[1].TextureCoordinate = new Vector2(0, 0);

            // With triangle strip order 0,1,2,3 the vertices form triangles (0,1,2) and (1,2,3);
            // reordering them breaks the quad or flips its facing, and the quad is drawn from one
            // side only.
            verts[2].Position = new Vector3(+halfSize.X, -halfSize.Y, 0);
            verts[2].TextureCoordinate = new Vector2(1, 1);
            verts[3].Position = new Vector3(+halfSize.X, +halfSize.Y, 0);
            verts[3].TextureCoordinate = new Vector2(1, 0);

            verticesCount = 4;

            vb = new VertexBuffer(Engine.GraphicsDevice,
                typeof(VertexPositionTexture), verticesCount, BufferUsage.WriteOnly);
            // The buffer is WriteOnly, so its contents cannot be read back; the data must be set
            // in full here.
            vb.SetData<VertexPositionTexture>(verts, 0, verticesCount);

            vxDeclaration = new VertexDeclaration(Engine.GraphicsDevice,
                VertexPositionTexture.VertexElements);

            DrawMode = DrawMode.Primitive;
            PrimitiveType = PrimitiveType.TriangleStrip;

            // The color texture is saved after loading so Draw can restore it after the debug
            // swap.
            colorTexture = material.GetTexture(MaterialTextures.ColorMap);
        }

        /// <summary>
        /// Internally replaces things for debug usage.
        /// Only goal is to show a debug logo if debug texture is used 
        /// (if there are errors during developing time they will easily be
        /// spotted)
        /// </summary>
        /// <param name="gameTime"></param>
        /// <param name="lightInfo"></param>
        /// <returns></returns>
        public override int Draw(GameTime gameTime, LightInfo lightInfo)
        {
            //Only for debugging
            world = ScaleMatrix *
                Matrix.CreateFromQuaternion(Rotation) *
                Matrix.CreateTranslation(nodePosition);
            
            // Holding P swaps in the debug texture for that frame only; releasing it restores
            // colorTexture.
            if (Engine.KeyBoardState.IsKeyDown(Microsoft.Xna.Framework.Input.Keys.P))
                material.SetTexture(MaterialTextures.ColorMap, debugTexture);
            else
                material.SetTexture(MaterialTextures.ColorMap, colorTexture);

            return base.Draw(gameTime, lightInfo);
        }

        /// <summary>
        /// Internally recomputes required things to update the node if the 
        /// position changes
        /// </summary>
        protected override void OnPositionChange()
        {
            AdjustSphere();
        }

        /// <summary>
        /// Internally recomputes required things to update the node if the 
        /// scale changes
        /// </summary>
        protected override void OnScaleChange()
        {
            AdjustSphere();
        }

        /// <summary>
        /// Copyes the bounding sphere to a given variable, updates some 
        /// things internally.
        /// </summary>
        /// <param name="sphere"></param>
        public override void GetBoundingSphere(out BoundingSphere sphere)
        {
            sphere = this.sphere;
        }

        /// <summary>
        /// The radius of the bounding sphere
        /// </summary>
        public override float SphereRadius
        {
            get { return sphere.Radius; }
        }

        /// <summary>
        /// Recomputes the bounding sphere of the node, mainly after a 
        /// position or scale change
        /// </summary>
        private void AdjustSphere()
        {
            // The radius is half the larger scaled side, which covers the edge midpoints but not
            // the corners: a 4x2 quad at scale 1 gets radius 2, while its corners are about 2.24
            // away.
            sphere = new BoundingSphere(nodePosition,
                MathHelper.Max(size.X / 2.0f * Scale.X, size.Y / 2.0f * Scale.Y));
        }
        
        private Vector2 size;
        private string textureName;
        private string detailName;
        private BoundingSphere sphere;


        private Texture2D debugTexture;
        private Texture2D colorTexture;
    }
}

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    /// <summary>
    /// A node that draws geometry: a vertex buffer, optionally indexed, through its own clone of
    /// the engine's generic effect and its material.
    /// </summary>
    public class RenderableSceneNode : SceneNode
    {
        protected Material material;
        protected Matrix world = Matrix.Identity;
        protected VertexBuffer vb;
        protected IndexBuffer ib;
        protected VertexDeclaration vxDeclaration;
        protected int verticesCount;

        private Effect effect;
        private DrawMode drawMode = DrawMode.Indexed;
        private PrimitiveType primitiveType = PrimitiveType.TriangleList;
        private bool visible = true;
        private bool disableCulling;
        private float farPlaneCullingFactor = 1.0f;

        public RenderableSceneNode(TXnaGE engine)
            : base(engine)
        {
            // A clone per node lets each node choose its technique and keep its own world and
            // material values, while camera, lights and fog come from the engine's shared pool.
            effect = new GenericEffect(engine, "TXnaTexturedLights");
            material.DiffuseColor = Vector4.One;
        }

        public Effect Effect
        {
            get { return effect; }
            set { effect = value; }
        }

        public DrawMode DrawMode
        {
            get { return drawMode; }
            set { drawMode = value; }
        }

        public PrimitiveType PrimitiveType
        {
            get { return primitiveType; }
            set { primitiveType = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// When set, the node is drawn without any culling test.
        /// </summary>
        public bool DisableCulling
        {
            get { return disableCulling; }
            set { disableCulling = value; }
        }

        /// <summary>
        /// Scales the camera's far plane for this node's distance culling.
        /// </summary>
        public float FarPlaneCullingFactor
        {
            get { return farPlaneCullingFactor; }
            set { farPlaneCullingFactor = value; }
        }

        public bool FogEnabled
        {
            get { return material.FogEnabled; }
            set { material.FogEnabled = value; }
        }

        /// <summary>
        /// Binds the world matrix and the material, then draws the buffers as DrawMode and
        /// PrimitiveType say, once per pass. Returns the primitives drawn.
        /// </summary>
        public virtual int Draw(GameTime gameTime, LightInfo lightInfo)
        {
            GraphicsDevice device = Engine.GraphicsDevice;
            // The engine's index buffers hold 32-bit indices.
            int count = drawMode == DrawMode.Indexed ? ib.SizeInBytes / sizeof(int) : verticesCount;
            int primitives = primitiveType == PrimitiveType.TriangleStrip ? count - 2 : count / 3;
            int drawn = 0;

            ((IShaderBinding)effect).SetDynamicShaderData(ref world, material, null);
            device.VertexDeclaration = vxDeclaration;
            effect.Begin();
            foreach (EffectPass pass in effect.CurrentTechnique.Passes)
            {
                pass.Begin();
                device.Vertices[0].SetSource(vb, 0, vxDeclaration.GetVertexStrideSize(0));
                if (drawMode == DrawMode.Indexed)
                {
                    device.Indices = ib;
                    device.DrawIndexedPrimitives(primitiveType, 0, 0, verticesCount, 0, primitives);
                }
                else
                    device.DrawPrimitives(primitiveType, 0, primitives);
                drawn += primitives;
                pass.End();
            }
            effect.End();
            return drawn;
        }
    }
}

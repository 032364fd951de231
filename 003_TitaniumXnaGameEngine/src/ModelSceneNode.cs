/*
 * Draws a content-pipeline Model and keeps a world-space bounding sphere for it. LoadContent loads
 * the asset, keeps the largest mesh sphere, totals the primitive counts and caches the absolute
 * bone transforms. The sphere is recomputed whenever scale or position changes. Draw sets each
 * mesh's effect matrices from the camera and the node transform, and returns the cached primitive
 * total.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    public class ModelSceneNode : RenderableSceneNode
    {
        private Model model;
        private string modelAssetName;
        private Matrix[] modelTransforms;
        private int primitives;
        /// <summary>
        /// Largest single mesh sphere in model space, chosen by radius alone rather than as a union
        /// of all meshes.
        /// </summary>
        private BoundingSphere originalSphere;
        private BoundingSphere currentSphere;

        public ModelSceneNode(TXnaGE engine, string modelAssetName)
            : base(engine)
        {
            this.modelAssetName = modelAssetName;
        }


        internal override void LoadContent()
        {
            currentSphere = new BoundingSphere();
            primitives = 0;
            this.Effect.Parameters["gDetailTextureFactor"].SetValue(0);

            model = Engine.Content.Load<Model>(modelAssetName);
            foreach (ModelMesh mesh in model.Meshes)
            {
                // originalSphere starts with radius 0, so the first mesh with a positive radius is
                // taken, and later ones only replace it if larger.
                if (mesh.BoundingSphere.Radius > originalSphere.Radius)
                {
                    originalSphere = mesh.BoundingSphere;
                }
                foreach (ModelMeshPart part in mesh.MeshParts)
                {
                    primitives += part.PrimitiveCount;
                }
            }

            modelTransforms = new Matrix[model.Bones.Count];
            model.CopyAbsoluteBoneTransformsTo(modelTransforms);

            // Get bounding sphere
            this.currentSphere = this.originalSphere;
            this.currentSphere = this.originalSphere.Transform(this.ScaleMatrix * Matrix.CreateTranslation(nodePosition));
        }

        public override int Draw(GameTime gameTime, LightInfo lightInfo)
        {
            foreach (ModelMesh mesh in model.Meshes)
            {
                // The foreach cast requires every mesh effect to be a BasicEffect, or it throws
                // InvalidCastException.
                foreach (BasicEffect e in mesh.Effects)
                {
                    e.View = Engine.Camera.View;
                    e.Projection = Engine.Camera.Projection;
                    // Order is scale, then bone transform, then rotation, then translation.
                    e.World = this.ScaleMatrix * modelTransforms[mesh.ParentBone.Index] *
                                Matrix.CreateFromQuaternion(this.Rotation) * Matrix.CreateTranslation(this.nodePosition);
                }
                mesh.Draw();
            }
            return primitives;
        }

        protected override void OnPositionChange()
        {
            // The sphere follows scale and position only; rotation is not applied.
            this.currentSphere = this.originalSphere.Transform(this.ScaleMatrix * Matrix.CreateTranslation(nodePosition));
        }

        protected override void OnScaleChange()
        {
            this.currentSphere = this.originalSphere.Transform(this.ScaleMatrix * Matrix.CreateTranslation(nodePosition));
        }

        public override float SphereRadius
        {
            get { return this.currentSphere.Radius; }
        }

        public override void GetBoundingSphere(out BoundingSphere sphere)
        {
            sphere = this.currentSphere;
        }
    }
}

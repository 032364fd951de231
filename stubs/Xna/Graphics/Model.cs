// Stand-in for XNA 3.1's Model and its parts, and BasicEffect: the members this project calls.
// A model is read from a DirectX .x text file holding one mesh: one ModelMesh with one part, one
// bone and a BasicEffect; the mesh's bounding sphere encloses its vertices.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Xna.Framework.Graphics
{
    public class Model
    {
        ModelMeshCollection meshes = new ModelMeshCollection();
        ModelBoneCollection bones = new ModelBoneCollection();

        public ModelMeshCollection Meshes { get { return meshes; } }
        public ModelBoneCollection Bones { get { return bones; } }

        public void CopyAbsoluteBoneTransformsTo(Matrix[] destinationBoneTransforms)
        {
            for (int i = 0; i < bones.Count; i++)
                destinationBoneTransforms[i] = bones[i].Transform;
        }

        /// <summary>
        /// Reads the first Mesh of a .x text file: its vertex count and positions, then its face
        /// count and faces; a face of n corners makes n - 2 triangles.
        /// </summary>
        internal static Model FromX(GraphicsDevice device, string source)
        {
            source = Regex.Replace(source, @"(//|#)[^\n]*", " ");
            Match mesh = Regex.Match(source, @"\bMesh\b[^{]*\{");
            if (!mesh.Success)
                throw new FormatException("No Mesh in the .x file.");
            string[] tokens = source.Substring(mesh.Index + mesh.Length).Split(
                new[] { ' ', '\t', '\r', '\n', ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            int next = 0;
            Func<float> read = () => float.Parse(tokens[next++], CultureInfo.InvariantCulture);

            Vector3[] vertices = new Vector3[(int)read()];
            for (int i = 0; i < vertices.Length; i++)
                vertices[i] = new Vector3(read(), read(), read());
            int faces = (int)read(), triangles = 0;
            for (int i = 0; i < faces; i++)
            {
                int corners = (int)read();
                next += corners;
                triangles += corners - 2;
            }

            Vector3 min = vertices[0], max = vertices[0];
            foreach (Vector3 v in vertices)
            {
                min = new Vector3(Math.Min(min.X, v.X), Math.Min(min.Y, v.Y), Math.Min(min.Z, v.Z));
                max = new Vector3(Math.Max(max.X, v.X), Math.Max(max.Y, v.Y), Math.Max(max.Z, v.Z));
            }
            Vector3 center = (min + max) / 2f;
            float radius = 0;
            foreach (Vector3 v in vertices)
                radius = Math.Max(radius, (v - center).Length());

            Model model = new Model();
            ModelBone bone = new ModelBone(0);
            model.bones.Add(bone);
            model.meshes.Add(new ModelMesh(device, bone, new BoundingSphere(center, radius),
                                           new ModelMeshPart(vertices.Length, triangles)));
            return model;
        }
    }

    public class ModelMesh
    {
        GraphicsDevice graphicsDevice;
        ModelBone parentBone;
        BoundingSphere boundingSphere;
        ModelMeshPartCollection meshParts = new ModelMeshPartCollection();
        ModelEffectCollection effects = new ModelEffectCollection();

        internal ModelMesh(GraphicsDevice graphicsDevice, ModelBone parentBone, BoundingSphere boundingSphere, ModelMeshPart part)
        {
            this.graphicsDevice = graphicsDevice;
            this.parentBone = parentBone;
            this.boundingSphere = boundingSphere;
            meshParts.Add(part);
            effects.Add(new BasicEffect(graphicsDevice, null));
        }

        public ModelBone ParentBone { get { return parentBone; } }
        public BoundingSphere BoundingSphere { get { return boundingSphere; } }
        public ModelMeshPartCollection MeshParts { get { return meshParts; } }
        public ModelEffectCollection Effects { get { return effects; } }

        /// <summary>Draws each part: one indexed triangle-list call.</summary>
        public void Draw()
        {
            // This stub issues only the draw calls, while XNA's ModelMesh.Draw also sets the
            // part's index and vertex buffers and applies its effect.
            foreach (ModelMeshPart part in meshParts)
                graphicsDevice.DrawIndexedPrimitives(PrimitiveType.TriangleList, 0, 0, part.NumVertices, 0, part.PrimitiveCount);
        }
    }

    public class ModelMeshPart
    {
        int numVertices;
        int primitiveCount;

        internal ModelMeshPart(int numVertices, int primitiveCount)
        {
            this.numVertices = numVertices;
            this.primitiveCount = primitiveCount;
        }

        public int NumVertices { get { return numVertices; } }
        public int PrimitiveCount { get { return primitiveCount; } }
    }

    public class ModelBone
    {
        int index;

        internal ModelBone(int index)
        {
            this.index = index;
        }

        public int Index { get { return index; } }
        /// <summary>
        /// This stub fixes a bone's Transform at identity and makes it read-only, while XNA's is
        /// settable, so CopyAbsoluteBoneTransformsTo here copies identity for each bone.
        /// </summary>
        public Matrix Transform { get { return Matrix.Identity; } }
    }

    public class ModelMeshCollection : List<ModelMesh> { }
    public class ModelMeshPartCollection : List<ModelMeshPart> { }
    public class ModelBoneCollection : List<ModelBone> { }
    public class ModelEffectCollection : List<Effect> { }

    public class BasicEffect : Effect
    {
        /// <summary>
        /// This stub's BasicEffect is built with empty technique and parameter collections, while
        /// XNA's has its own techniques and parameters.
        /// </summary>
        public BasicEffect(GraphicsDevice device, EffectPool effectPool)
            : base(device, new EffectTechniqueCollection(new List<EffectTechnique>()),
                   new EffectParameterCollection(new List<EffectParameter>()), effectPool)
        {
        }

        public Matrix World { get; set; }
        public Matrix View { get; set; }
        public Matrix Projection { get; set; }
    }
}

/*
 * One frame of loaded mesh data: faces, vertex rows, normals, texture coordinates and their
 * counts.
 */
using Microsoft.Xna.Framework;

namespace Titanium.XnaGameEngine.Loaders
{
    class CFrame
    {
        public CFace[] Face;
        public int numVerts, numTexVertex,numFaces;
        public float[,] fVert;
        public Vector3[] v3Norm;
        public Vector2[] v2UV;
        public CFrame() { }        
    }
}

// Stand-in for XNA 3.1's Microsoft.Xna.Framework.Plane: the members this project calls.
namespace Microsoft.Xna.Framework
{
    public struct Plane
    {
        public Vector3 Normal;
        public float D;

        public Plane(Vector3 normal, float d)
        {
            Normal = normal;
            D = d;
        }
    }
}

// Stand-in for XNA 3.1's Microsoft.Xna.Framework.Vector4: the members this project calls.
namespace Microsoft.Xna.Framework
{
    public struct Vector4
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public static Vector4 One { get { return new Vector4 { X = 1, Y = 1, Z = 1, W = 1 }; } }
    }
}

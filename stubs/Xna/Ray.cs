// Stand-in for XNA 3.1's Microsoft.Xna.Framework.Ray: the members this project calls.
namespace Microsoft.Xna.Framework
{
    public struct Ray
    {
        public Vector3 Position;
        public Vector3 Direction;
    }
}

// Stand-in for XNA 3.1's Microsoft.Xna.Framework.BoundingSphere: the members this project calls.
using System;

namespace Microsoft.Xna.Framework
{
    public struct BoundingSphere
    {
        public Vector3 Center;
        public float Radius;

        public BoundingSphere(Vector3 center, float radius)
        {
            Center = center;
            Radius = radius;
        }

        /// <summary>
        /// Moves the centre by the matrix and scales the radius by the longest of its axes.
        /// </summary>
        public BoundingSphere Transform(Matrix matrix)
        {
            float x = matrix.M11 * matrix.M11 + matrix.M12 * matrix.M12 + matrix.M13 * matrix.M13;
            float y = matrix.M21 * matrix.M21 + matrix.M22 * matrix.M22 + matrix.M23 * matrix.M23;
            float z = matrix.M31 * matrix.M31 + matrix.M32 * matrix.M32 + matrix.M33 * matrix.M33;
            float scale = (float)Math.Sqrt(Math.Max(x, Math.Max(y, z)));
            return new BoundingSphere(Vector3.Transform(Center, matrix), Radius * scale);
        }
    }
}

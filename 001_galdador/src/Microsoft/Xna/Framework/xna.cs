/*
 * Plain value types for geometric primitives: each constructor copies its arguments into public
 * fields with no validation, so callers may read or overwrite any field directly.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Conditional = System.Diagnostics.ConditionalAttribute;
using Microsoft.Xna.Framework;

namespace Microsoft.Xna.Framework
{
    public struct Triangle
    {
        public Vector3 a;
        public Vector3 b;
        public Vector3 c;

        public Triangle(Vector3 a, Vector3 b, Vector3 c)
        {
            this.a = a;
            this.b = b;
            this.c = c;
        }
    }

    /// <summary>
    /// Stores two points and a radius exactly as given; nothing checks that the radius is
    /// non-negative or that the two points differ.
    /// </summary>
    public struct Capsule
    {
        public Vector3 a;
        public Vector3 b;
        public float Radius;

        public Capsule(Vector3 a, Vector3 b, float radius)
        {
            this.a = a;
            this.b = b;
            Radius = radius;
        }
    }

    public struct OrientedBoundingBox
    {
        public Matrix3 Orientation;
        public Vector3 Center;
        public Vector3 Dimension;

        public OrientedBoundingBox(Matrix3 ori, Vector3 center, Vector3 dim)
        {
            Orientation = ori;
            Center = center;
            Dimension = dim;
        }
    }
}

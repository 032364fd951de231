using System;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// A 3x3 rotation or inertia matrix, the XNA extra beside Triangle, Capsule and
    /// OrientedBoundingBox: XNA itself has only the 4x4 Matrix. Row vectors as in XNA, so the
    /// first row is the image of the X axis.
    /// </summary>
    public struct Matrix3
    {
        public float M11, M12, M13;
        public float M21, M22, M23;
        public float M31, M32, M33;

        public Matrix3(float m11, float m12, float m13, float m21, float m22, float m23, float m31, float m32, float m33)
        {
            M11 = m11; M12 = m12; M13 = m13;
            M21 = m21; M22 = m22; M23 = m23;
            M31 = m31; M32 = m32; M33 = m33;
        }
    }
}

// Stand-in for XNA 3.1's Microsoft.Xna.Framework.Matrix: the members this project calls.
// Row vectors and right-handed, as in XNA; System.Numerics (same conventions) does the arithmetic.
using Num = System.Numerics;

namespace Microsoft.Xna.Framework
{
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity { get { return From(Num.Matrix4x4.Identity); } }

        public static Matrix CreateTranslation(Vector3 position)
        {
            return CreateTranslation(position.X, position.Y, position.Z);
        }

        public static Matrix CreateTranslation(float x, float y, float z)
        {
            return From(Num.Matrix4x4.CreateTranslation(x, y, z));
        }

        public static Matrix CreateScale(Vector3 scales)
        {
            return From(Num.Matrix4x4.CreateScale(scales.X, scales.Y, scales.Z));
        }

        public static Matrix CreateRotationY(float radians)
        {
            return From(Num.Matrix4x4.CreateRotationY(radians));
        }

        public static Matrix CreateFromQuaternion(Quaternion q)
        {
            return From(Num.Matrix4x4.CreateFromQuaternion(new Num.Quaternion(q.X, q.Y, q.Z, q.W)));
        }

        public static Matrix CreateLookAt(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            return From(Num.Matrix4x4.CreateLookAt(ToNum(cameraPosition), ToNum(cameraTarget), ToNum(cameraUpVector)));
        }

        public static Matrix CreatePerspectiveFieldOfView(float fieldOfView, float aspectRatio,
            float nearPlaneDistance, float farPlaneDistance)
        {
            return From(Num.Matrix4x4.CreatePerspectiveFieldOfView(fieldOfView, aspectRatio, nearPlaneDistance, farPlaneDistance));
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            return From(ToNum(a) * ToNum(b));
        }

        static Num.Vector3 ToNum(Vector3 v)
        {
            return new Num.Vector3(v.X, v.Y, v.Z);
        }

        static Num.Matrix4x4 ToNum(Matrix m)
        {
            return new Num.Matrix4x4(m.M11, m.M12, m.M13, m.M14, m.M21, m.M22, m.M23, m.M24,
                                     m.M31, m.M32, m.M33, m.M34, m.M41, m.M42, m.M43, m.M44);
        }

        static Matrix From(Num.Matrix4x4 n)
        {
            Matrix m;
            m.M11 = n.M11; m.M12 = n.M12; m.M13 = n.M13; m.M14 = n.M14;
            m.M21 = n.M21; m.M22 = n.M22; m.M23 = n.M23; m.M24 = n.M24;
            m.M31 = n.M31; m.M32 = n.M32; m.M33 = n.M33; m.M34 = n.M34;
            m.M41 = n.M41; m.M42 = n.M42; m.M43 = n.M43; m.M44 = n.M44;
            return m;
        }
    }
}

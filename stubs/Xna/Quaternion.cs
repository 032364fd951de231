// Stand-in for XNA 3.1's Microsoft.Xna.Framework.Quaternion: the members this project calls.
using System;
using Num = System.Numerics;

namespace Microsoft.Xna.Framework
{
    public struct Quaternion
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public static Quaternion Identity { get { return new Quaternion(0, 0, 0, 1); } }

        /// <summary>Applies roll (about Z), then pitch (about X), then yaw (about Y).</summary>
        public static Quaternion CreateFromYawPitchRoll(float yaw, float pitch, float roll)
        {
            return From(Num.Quaternion.CreateFromYawPitchRoll(yaw, pitch, roll));
        }

        public static Quaternion CreateFromAxisAngle(Vector3 axis, float angle)
        {
            return From(Num.Quaternion.CreateFromAxisAngle(new Num.Vector3(axis.X, axis.Y, axis.Z), angle));
        }

        /// <summary>The Hamilton product: rotating by it applies b first, then a.</summary>
        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return From(ToNum(a) * ToNum(b));
        }

        public static bool operator ==(Quaternion a, Quaternion b)
        {
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z && a.W == b.W;
        }

        public static bool operator !=(Quaternion a, Quaternion b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is Quaternion && this == (Quaternion)obj; }
        public override int GetHashCode() { return HashCode.Combine(X, Y, Z, W); }

        static Num.Quaternion ToNum(Quaternion q)
        {
            return new Num.Quaternion(q.X, q.Y, q.Z, q.W);
        }

        static Quaternion From(Num.Quaternion q)
        {
            return new Quaternion(q.X, q.Y, q.Z, q.W);
        }
    }
}

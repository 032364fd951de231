// Stand-in for XNA 3.1's Microsoft.Xna.Framework.BoundingFrustum and ContainmentType: the members
// this project calls.
namespace Microsoft.Xna.Framework
{
    public enum ContainmentType
    {
        Disjoint = 0,
        Contains = 1,
        Intersects = 2,
    }

    public class BoundingFrustum
    {
        readonly Plane[] planes = new Plane[6];

        /// <summary>
        /// Builds the six planes (near, far, left, right, top, bottom) of a view * projection
        /// matrix, each with its normal pointing out of the frustum.
        /// </summary>
        public BoundingFrustum(Matrix value)
        {
            planes[0] = MakePlane(-value.M13, -value.M23, -value.M33, -value.M43);
            planes[1] = MakePlane(value.M13 - value.M14, value.M23 - value.M24, value.M33 - value.M34, value.M43 - value.M44);
            planes[2] = MakePlane(-value.M14 - value.M11, -value.M24 - value.M21, -value.M34 - value.M31, -value.M44 - value.M41);
            planes[3] = MakePlane(value.M11 - value.M14, value.M21 - value.M24, value.M31 - value.M34, value.M41 - value.M44);
            planes[4] = MakePlane(value.M12 - value.M14, value.M22 - value.M24, value.M32 - value.M34, value.M42 - value.M44);
            planes[5] = MakePlane(-value.M14 - value.M12, -value.M24 - value.M22, -value.M34 - value.M32, -value.M44 - value.M42);
        }

        public ContainmentType Contains(BoundingSphere sphere)
        {
            bool inside = true;
            for (int i = 0; i < planes.Length; i++)
            {
                float distance = Vector3.Dot(planes[i].Normal, sphere.Center) + planes[i].D;
                if (distance > sphere.Radius)
                    return ContainmentType.Disjoint;
                if (distance > -sphere.Radius)
                    inside = false;
            }
            return inside ? ContainmentType.Contains : ContainmentType.Intersects;
        }

        static Plane MakePlane(float a, float b, float c, float d)
        {
            Vector3 normal = new Vector3(a, b, c);
            float length = normal.Length();
            return new Plane(normal / length, d / length);
        }
    }
}

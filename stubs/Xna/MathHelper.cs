// Stand-in for XNA 3.1's Microsoft.Xna.Framework.MathHelper: the members this project calls.
using System;

namespace Microsoft.Xna.Framework
{
    public static class MathHelper
    {
        public const float Pi = (float)Math.PI;
        public const float TwoPi = (float)(Math.PI * 2.0);
        public const float PiOver4 = (float)(Math.PI / 4.0);

        public static float ToRadians(float degrees)
        {
            return degrees * (Pi / 180f);
        }

        public static float ToDegrees(float radians)
        {
            return radians * (180f / Pi);
        }

        public static float Max(float value1, float value2)
        {
            return Math.Max(value1, value2);
        }
    }
}

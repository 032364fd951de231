// Stand-in for XNA 3.1's Microsoft.Xna.Framework.Graphics.Color: the members this project calls.
namespace Microsoft.Xna.Framework.Graphics
{
    public struct Color
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public static Color Blue { get { return new Color(0, 0, 255, 255); } }
        public static Color Red { get { return new Color(255, 0, 0, 255); } }
        public static Color LightGray { get { return new Color(211, 211, 211, 255); } }
        public static Color LightSlateGray { get { return new Color(119, 136, 153, 255); } }
        public static Color DarkKhaki { get { return new Color(189, 183, 107, 255); } }
    }
}

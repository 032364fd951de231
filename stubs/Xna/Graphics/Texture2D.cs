// Stand-in for XNA 3.1's Texture and Texture2D: the members this project calls. A texture keeps
// its pixels as colours.
using System;

namespace Microsoft.Xna.Framework.Graphics
{
    public abstract class Texture
    {
    }

    public class Texture2D : Texture
    {
        int width;
        int height;
        Color[] pixels;

        public Texture2D(GraphicsDevice graphicsDevice, int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public int Width { get { return width; } }
        public int Height { get { return height; } }

        public void SetData<T>(T[] data) where T : struct
        {
            Array.Copy(data, pixels, pixels.Length);
        }

        public void GetData<T>(T[] data) where T : struct
        {
            Array.Copy(pixels, data, pixels.Length);
        }
    }
}

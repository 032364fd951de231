// Stand-in for XNA 3.1's SpriteBatch and SpriteFont: the members this project calls. A string
// drawn between Begin and End is added to the frame's line that the device prints at Present.
using System;
using System.Xml.Linq;

namespace Microsoft.Xna.Framework.Graphics
{
    public class SpriteBatch
    {
        GraphicsDevice graphicsDevice;
        bool inBeginEnd;

        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            this.graphicsDevice = graphicsDevice;
        }

        public void Begin(SpriteBlendMode blendMode, SpriteSortMode sortMode, SaveStateMode stateMode)
        {
            if (inBeginEnd)
                throw new InvalidOperationException("End must be called before Begin can be called again.");
            inBeginEnd = true;
        }

        public void DrawString(SpriteFont spriteFont, string text, Vector2 position, Color color)
        {
            if (!inBeginEnd)
                throw new InvalidOperationException("Begin must be called before DrawString.");
            graphicsDevice.texts.Add(text);
        }

        public void End()
        {
            if (!inBeginEnd)
                throw new InvalidOperationException("Begin must be called before End.");
            inBeginEnd = false;
        }
    }

    /// <summary>A font read from its .spritefont description.</summary>
    public class SpriteFont
    {
        internal SpriteFont(XDocument description)
        {
            if (description.Root.Element("Asset") == null || description.Root.Element("Asset").Element("FontName") == null)
                throw new InvalidOperationException("Not a font description.");
        }
    }

    public enum SpriteBlendMode { AlphaBlend = 1 }
    public enum SpriteSortMode { Deferred = 1 }
    public enum SaveStateMode { None = 0 }
}

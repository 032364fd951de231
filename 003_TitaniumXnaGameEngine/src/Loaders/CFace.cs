/*
 * One triangle: three vertex-position indices and three texture-coordinate indices.
 */
using Microsoft.Xna.Framework;

namespace Titanium.XnaGameEngine.Loaders
{
    class CFace
    {
        public int[] posIndex = new int[3];
        public int[] uvIndex = new int[3];

        public CFace() { }
    }
}

/*
 * Names the texture slots of a material: colour map, detail map and four general textures.
 */
namespace Titanium.XnaGameEngine
{
    public enum MaterialTextures
    {
        ColorMap = 0,
        DetailMap = 1,
        Texture1 = 2,
        Texture2 = 3,
        Texture3 = 4,
        Texture4 = 5,
    }
}

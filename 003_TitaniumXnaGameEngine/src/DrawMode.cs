/*
 * Picks between index-buffer drawing, used by terrain, and plain primitive drawing, used by MD2
 * models.
 */
namespace Titanium.XnaGameEngine
{
    public enum DrawMode
    {
        Indexed = 0,
        Primitive =1,
    }
}

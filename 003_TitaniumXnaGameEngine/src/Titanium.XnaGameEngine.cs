/*
 * Shared engine types: an extension that turns a SceneNodeOrdering into its integer for node
 * update order, and the Material struct whose fog flag, colours and texture slots shader bindings
 * read per object.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine
{
    internal static class TXnaGEextensions
    {
        public static int GetValue(this SceneNodeOrdering so)
        {
            return (int)so;
        }       
    }


    /// <summary>
    /// Specifies surface material and reflection properties.
    /// </summary>
    #region Material
    public struct Material
    {
        public bool FogEnabled;
        public float SpecularPower;
        public Vector4 DiffuseColor;
        public Vector4 EmissiveColor;
        public Vector4 SpecularColor;
        public Texture2D[] Textures;
        public float DetailFactor;

        public void SetTexture(MaterialTextures textureKind, Texture2D texture)
        {
            if (Textures == null) Textures = new Texture2D[8];
            // Textures is created with 8 slots on first use, so textureKind must cast to 0–7.
            // Material is a struct, so the allocation lands only on this copy: earlier copies keep
            // a null array, and later copies share it.
            Textures[(int)textureKind] = texture;
        }

        public Texture2D GetTexture(MaterialTextures textureKind)
        {
            // Returns null both for an empty slot and when no texture was ever set.
            if (Textures == null) return null;
            int i = (int)textureKind;
            return Textures[i];
        }
    } 
    #endregion
}

/*
 * Contract for pushing per-draw data (world matrix, material, extra object) and per-scene light
 * data into a shader.
 */
using Microsoft.Xna.Framework;

namespace Titanium.XnaGameEngine
{
    public interface IShaderBinding
    {
        void SetDynamicShaderData(ref Matrix world, Material materialData, object additionalData);
        void SetStaticShaderData(LightInfo lightData);
    }
}

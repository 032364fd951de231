/*
 * Wraps the engine's shared effect file so one compiled shader can be bound to scene objects
 * through IShaderBinding. The constructor selects a technique and caches every parameter handle
 * once, so per-draw updates avoid name lookups. SetStaticShaderData pushes the values shared by
 * all objects: camera matrices, eye position, light arrays and fog distances. SetDynamicShaderData
 * pushes one object's world matrix, textures and material colours. Both must have run before a
 * draw for the shader to see a full set of inputs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    public class GenericEffect : Effect, IShaderBinding
    {
        private TXnaGE engine;
        /// <summary>
        /// Each handle is fetched by shader name in the constructor; gDetailFactor maps to the
        /// shader's "gDetailTextureFactor".
        /// </summary>
        private EffectParameter gWorld, gView, gProjection, gEye, gDiffuseEnabled,gDiffuseTexture,gDetailTexture, gDetailFactor;
        /// <summary>
        /// The light handles come in groups of parallel arrays (positions, colours, ranges) plus a
        /// count per light kind. gSpottLightsRange maps to "gSpotLightsRange".
        /// </summary>
        private EffectParameter gDirLightsPos, gDirLightsColor,gPointLightsPos, gPointLightsColor,gPointLightsRange, gSpotLightsPos,
            gSpotLightsColor,gSpottLightsRange, gDirLights,gPointLights,gSpotLights;
        private EffectParameter gAmbient,gMaterialEmissive,gMaterialDiffuse,gMaterialSpecular,gMaterialSpecPower;
        private EffectParameter gFogEnabled,gFogNear,gFogFar,gFogAltitudeScale,gFogThinning,gFogColor;          

        /// <summary>
        /// The effect is built from the engine's shared compiled effect on the engine's device, so
        /// each instance differs only in its chosen technique and the values later pushed into it.
        /// </summary>
        public GenericEffect(TXnaGE engine,string technique)
            : base(engine.GraphicsDevice,engine.TXnaEffect)
        {
            this.engine = engine;       
            this.CurrentTechnique = this.Techniques[technique];
            this.gWorld = this.Parameters["gWorld"];
            this.gView = this.Parameters["gView"];
            this.gProjection = this.Parameters["gProjection"];
            this.gEye = this.Parameters["gEye"];
            this.gDiffuseEnabled =this.Parameters["gDiffuseEnabled"];
            this.gDiffuseTexture = this.Parameters["gDiffuseTexture"];
            this.gDetailTexture = this.Parameters["gDetailTexture"];
            this.gDetailFactor = this.Parameters["gDetailTextureFactor"];
            this.gDirLightsPos = this.Parameters["gDirLightsPos"];
            this.gDirLightsColor = this.Parameters["gDirLightsColor"];
            this.gPointLightsPos = this.Parameters["gPointLightsPos"];
            this.gPointLightsColor = this.Parameters["gPointLightsColor"];
            this.gPointLightsRange = this.Parameters["gPointLightsRange"];
            this.gSpotLightsPos = this.Parameters["gSpotLightsPos"];
            this.gSpotLightsColor = this.Parameters["gSpotLightsColor"];
            this.gSpottLightsRange = this.Parameters["gSpotLightsRange"];
            this.gDirLights = this.Parameters["gDirLights"];
            this.gPointLights = this.Parameters["gPointLights"];
            this.gSpotLights = this.Parameters["gSpotLights"];

            this.gAmbient = this.Parameters["gAmbient"];
            this.gMaterialEmissive = this.Parameters["gMaterialEmissive"];
            this.gMaterialDiffuse = this.Parameters["gMaterialDiffuse"];
            this.gMaterialSpecular = this.Parameters["gMaterialSpecular"];
            this.gMaterialSpecPower = this.Parameters["gMaterialSpecPower"];

            this.gFogEnabled = this.Parameters["gFogEnabled"];
            this.gFogNear = this.Parameters["gFogNear"];
            this.gFogFar = this.Parameters["gFogFar"];
            this.gFogAltitudeScale = this.Parameters["gFogAltitudeScale"];
            this.gFogThinning = this.Parameters["gFogThinning"];
            this.gFogColor = this.Parameters["gFogColor"];
        }

        public EffectTechnique Technique
        {
            get { return base.CurrentTechnique; }
            set { base.CurrentTechnique = value; }
        }

        /// <summary>
        /// Write-only shortcut that selects a technique by its name in the effect file.
        /// </summary>
        public string TechniqueByName
        {
            set
            {
                base.CurrentTechnique = base.Techniques[value];
            }
        }        

        /// <summary>
        /// Per-object data. Materials must have a non-null Textures array, which
        /// Material.SetTexture allocates, because slot 0 is read unconditionally.
        /// </summary>
        void IShaderBinding.SetDynamicShaderData(ref Matrix world,Material materialData, object additionalData)
        {
            this.gWorld.SetValue(world);
            // The shader gets a flag instead of testing the sampler, so a null slot 0 turns
            // diffuse texturing off.
            this.gDiffuseEnabled.SetValue(materialData.Textures[0] != null);
            this.gDiffuseTexture.SetValue(materialData.Textures[0]);
            gDetailFactor.SetValue(materialData.DetailFactor);
            // With DetailFactor at 0 or below, the detail texture parameter is left untouched and
            // keeps whatever an earlier object set. Slot 1 is only read when the factor is
            // positive.
            if (materialData.DetailFactor > 0) gDetailTexture.SetValue(materialData.Textures[1]);
            this.gMaterialDiffuse.SetValue(materialData.DiffuseColor);
            this.gMaterialEmissive.SetValue(materialData.EmissiveColor);
            this.gMaterialSpecular.SetValue(materialData.SpecularColor);
            this.gMaterialSpecPower.SetValue(materialData.SpecularPower);
            this.gFogEnabled.SetValue(materialData.FogEnabled);
        }

        /// <summary>
        /// Per-frame data read from the engine's camera and device, so the camera should be
        /// positioned before this runs.
        /// </summary>
        void IShaderBinding.SetStaticShaderData(LightInfo lightData)
        {
            Matrix v, p;
            engine.Camera.GetViewProjection(out v, out p);
            gView.SetValue(v);
            gProjection.SetValue(p);
            this.gEye.SetValue(engine.Camera.Position);
            this.SetLightData(lightData);
            // Fog distances are copied from the device's fixed-function fog render states rather
            // than from the material. Only the on/off flag is per object.
            this.gFogNear.SetValue(engine.GraphicsDevice.RenderState.FogStart);
            this.gFogFar.SetValue(engine.GraphicsDevice.RenderState.FogEnd);
        }     


        /// <summary>
        /// Flattens each light list into arrays sized to its count. For example, a PointLightCount
        /// of 2 gives two-element colour, position and range arrays filled from PointLights[0] and
        /// PointLights[1]. A count of 0 sends empty arrays.
        /// </summary>
        private void SetLightData(LightInfo lightData)
        {
            Vector3[] posArray = new Vector3[0];
            Vector3[] colorArray = new Vector3[0];
            float[] rangeArray = new float[0];

            gAmbient.SetValue(lightData.AmbientColor);

            // The count is sent separately so the shader knows how many array entries are valid.
            gDirLights.SetValue((int)lightData.DirectionalLightCount);
            if (lightData.DirectionalLightCount>0)
            {
                posArray = new Vector3[(int)lightData.DirectionalLightCount];
                colorArray = new Vector3[(int)lightData.DirectionalLightCount];
                rangeArray = new float[(int)lightData.DirectionalLightCount];
                // DirectionalLights must hold at least DirectionalLightCount entries, or the copy
                // loop throws.
                GetLightColorPositionRange(lightData.DirectionalLights, ref colorArray, ref posArray, ref rangeArray);
            }
            else
            {
                posArray = new Vector3[0];
                colorArray = new Vector3[0];
            }                        
            this.gDirLightsColor.SetValue(colorArray);
            this.gDirLightsPos.SetValue(posArray);

            gPointLights.SetValue((int)lightData.PointLightCount);
            if (lightData.PointLightCount > 0)
            {
                posArray = new Vector3[(int)lightData.PointLightCount];
                colorArray = new Vector3[(int)lightData.PointLightCount];
                rangeArray = new float[(int)lightData.PointLightCount];
                GetLightColorPositionRange(lightData.PointLights, ref colorArray, ref posArray, ref rangeArray);
            }
            else
            {
                posArray = new Vector3[0];
                colorArray = new Vector3[0];
            }   
            this.gPointLightsColor.SetValue(colorArray);
            this.gPointLightsPos.SetValue(posArray);
            this.gPointLightsRange.SetValue(rangeArray);

            this.gSpotLights.SetValue((int)lightData.SpotLightCount);
            if (lightData.SpotLightCount > 0)
            {
                posArray = new Vector3[(int)lightData.SpotLightCount];
                colorArray = new Vector3[(int)lightData.SpotLightCount];
                rangeArray = new float[(int)lightData.SpotLightCount];
                GetLightColorPositionRange(lightData.SpotLights, ref colorArray, ref posArray, ref rangeArray);
            }
            else
            {
                posArray = new Vector3[0];
                colorArray = new Vector3[0];
                rangeArray = new float[0];
            }
            this.gSpotLightsColor.SetValue(colorArray);
            this.gSpotLightsPos.SetValue(posArray);
            this.gSpottLightsRange.SetValue(rangeArray);
        }

        /// <summary>
        /// Copies colour, position and range for the first colors.Length lights. All three arrays
        /// must share that length, and lights must be at least that long.
        /// </summary>
        private void GetLightColorPositionRange(Light[] lights,
                                            ref Vector3[] colors,
                                            ref Vector3[] positions,
                                            ref float[] ranges)
        {
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = lights[i].Color;
                positions[i] = lights[i].Position;
                ranges[i] = lights[i].Range;
            }
        }
    }
}

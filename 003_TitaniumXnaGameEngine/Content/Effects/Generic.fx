// Camera, light and fog values are shared through the engine EffectPool.
float4x4 gWorld;
shared float4x4 gView;
shared float4x4 gProjection;
shared float3 gEye;

bool gDiffuseEnabled;
texture gDiffuseTexture;
texture gDetailTexture;
float gDetailTextureFactor;

shared int gDirLights;
shared float3 gDirLightsPos[4];
shared float3 gDirLightsColor[4];

shared int gPointLights;
shared float3 gPointLightsPos[8];
shared float3 gPointLightsColor[8];
shared float gPointLightsRange[8];

shared int gSpotLights;
shared float3 gSpotLightsPos[8];
shared float3 gSpotLightsColor[8];
shared float gSpotLightsRange[8];

shared float3 gAmbient;

float4 gMaterialEmissive;
float4 gMaterialDiffuse;
float4 gMaterialSpecular;
float gMaterialSpecPower;

bool gFogEnabled;
shared float gFogNear;
shared float gFogFar;
shared float gFogAltitudeScale;
shared float gFogThinning;
shared float4 gFogColor;

sampler DiffuseSampler = sampler_state
{
	Texture = <gDiffuseTexture>;
	MinFilter = Linear;
	MagFilter = Linear;
	AddressU = Wrap;
	AddressV = Wrap;
};

sampler DetailSampler = sampler_state
{
	Texture = <gDetailTexture>;
	MinFilter = Linear;
	MagFilter = Linear;
	AddressU = Wrap;
	AddressV = Wrap;
};

struct VSInput
{
	float4 Position : POSITION0;
	float3 Normal : NORMAL0;
	float2 TexCoord : TEXCOORD0;
};

struct VSOutput
{
	float4 Position : POSITION0;
	float2 TexCoord : TEXCOORD0;
	float4 Diffuse : TEXCOORD1;
	float3 Specular : TEXCOORD2;
	float Fog : TEXCOORD3;
};

float FogFactor(float3 worldPos)
{
	return saturate((distance(worldPos, gEye) - gFogNear) / max(gFogFar - gFogNear, 0.0001));
}

float3 PointLight(float3 pos, float3 color, float range, float3 worldPos, float3 n, float3 v, inout float3 spec)
{
	float3 d = pos - worldPos;
	float att = saturate(1 - length(d) / max(range, 0.0001));
	float3 l = normalize(d);
	spec += color * att * pow(saturate(dot(n, normalize(l + v))), gMaterialSpecPower);
	return color * att * saturate(dot(n, l));
}

VSOutput LightsVS(VSInput input)
{
	VSOutput output;
	float4 worldPos = mul(input.Position, gWorld);
	output.Position = mul(mul(worldPos, gView), gProjection);
	output.TexCoord = input.TexCoord;

	float3 n = normalize(mul(input.Normal, (float3x3)gWorld));
	float3 v = normalize(gEye - worldPos.xyz);
	float3 diffuse = gAmbient;
	float3 spec = 0;
	for (int i = 0; i < gDirLights; i++)
	{
		float3 l = -normalize(gDirLightsPos[i]);
		diffuse += gDirLightsColor[i] * saturate(dot(n, l));
		spec += gDirLightsColor[i] * pow(saturate(dot(n, normalize(l + v))), gMaterialSpecPower);
	}
	for (int j = 0; j < gPointLights; j++)
		diffuse += PointLight(gPointLightsPos[j], gPointLightsColor[j], gPointLightsRange[j], worldPos.xyz, n, v, spec);
	for (int k = 0; k < gSpotLights; k++)
		diffuse += PointLight(gSpotLightsPos[k], gSpotLightsColor[k], gSpotLightsRange[k], worldPos.xyz, n, v, spec);

	output.Diffuse = float4(diffuse * gMaterialDiffuse.rgb + gMaterialEmissive.rgb, gMaterialDiffuse.a);
	output.Specular = spec * gMaterialSpecular.rgb;
	output.Fog = FogFactor(worldPos.xyz);
	return output;
}

float4 LightsPS(VSOutput input) : COLOR0
{
	float4 color = input.Diffuse;
	if (gDiffuseEnabled)
		color *= tex2D(DiffuseSampler, input.TexCoord);
	if (gDetailTextureFactor > 0)
		color.rgb *= tex2D(DetailSampler, input.TexCoord * gDetailTextureFactor).rgb;
	color.rgb += input.Specular;
	if (gFogEnabled)
		color.rgb = lerp(color.rgb, gFogColor.rgb, input.Fog);
	return color;
}

VSOutput SimpleVS(VSInput input)
{
	VSOutput output;
	float4 worldPos = mul(input.Position, gWorld);
	output.Position = mul(mul(worldPos, gView), gProjection);
	output.TexCoord = input.TexCoord;
	output.Diffuse = 1;
	output.Specular = 0;
	output.Fog = FogFactor(worldPos.xyz);
	return output;
}

float4 SimplePS(VSOutput input) : COLOR0
{
	float4 color = tex2D(DiffuseSampler, input.TexCoord);
	if (gFogEnabled)
		color.rgb = lerp(color.rgb, gFogColor.rgb, input.Fog);
	return color;
}

technique TXnaTexturedLights
{
	pass P0
	{
		VertexShader = compile vs_3_0 LightsVS();
		PixelShader = compile ps_3_0 LightsPS();
	}
}

technique SimpleTextured
{
	pass P0
	{
		VertexShader = compile vs_3_0 SimpleVS();
		PixelShader = compile ps_3_0 SimplePS();
	}
}

float4x4 gWorld;
float4x4 gView;
float4x4 gProjection;
texture md2Texture;

sampler MD2Sampler = sampler_state
{
	Texture = <md2Texture>;
	MinFilter = Linear;
	MagFilter = Linear;
};

struct VSOutput
{
	float4 Position : POSITION0;
	float2 TexCoord : TEXCOORD0;
	float Light : TEXCOORD1;
};

VSOutput VS(float4 position : POSITION0, float3 normal : NORMAL0, float2 texCoord : TEXCOORD0)
{
	VSOutput output;
	output.Position = mul(mul(mul(position, gWorld), gView), gProjection);
	output.TexCoord = texCoord;
	float3 n = normalize(mul(normal, (float3x3)gWorld));
	output.Light = 0.4 + 0.6 * saturate(dot(n, normalize(float3(0.5, 1, 0.5))));
	return output;
}

float4 PS(VSOutput input) : COLOR0
{
	float4 color = tex2D(MD2Sampler, input.TexCoord);
	return float4(color.rgb * input.Light, color.a);
}

technique main
{
	pass P0
	{
		VertexShader = compile vs_3_0 VS();
		PixelShader = compile ps_3_0 PS();
	}
}

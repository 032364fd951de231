// Stand-in for the PhysX 2.8.1 SDK headers, fluids (fluids/NxFluidDesc.h, NxFluidEmitterDesc.h,
// NxParticleData.h, NxParticleIdData.h, NxParticleUpdateData.h, NxFluidPacketData.h): only the
// fields galdador.PhysX uses, named as it names them, at their 32-bit offsets; each Size is the
// 32-bit sizeof. The SDK itself exists for 32-bit Windows only.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct NxParticleData
{
    [FieldOffset(0)] public void* numParticlesPtr;
    [FieldOffset(4)] public void* bufPosPtr;
    [FieldOffset(8)] public void* bufVelPtr;
    [FieldOffset(12)] public void* bufLifePtr;
    [FieldOffset(16)] public void* bufDensityPtr;
    [FieldOffset(20)] public void* bufIdPtr;
    [FieldOffset(24)] public void* bufFlagPtr;
    [FieldOffset(28)] public void* bufCollisionNormalPtr;
    [FieldOffset(32)] public int bufPosByteStride;
    [FieldOffset(36)] public int bufVelByteStride;
    [FieldOffset(40)] public int bufLifeByteStride;
    [FieldOffset(44)] public int bufDensityByteStride;
    [FieldOffset(48)] public int bufIdByteStride;
    [FieldOffset(52)] public int bufFlagByteStride;
    [FieldOffset(56)] public int bufCollisionNormalByteStride;
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
public unsafe struct NxParticleIdData
{
    [FieldOffset(0)] public int* numIdsPtr;
    [FieldOffset(4)] public void* ids;
    [FieldOffset(8)] public int stride;
}

[StructLayout(LayoutKind.Explicit, Size = 32)]
public unsafe struct NxParticleUpdateData
{
    [FieldOffset(0)] public int forceMode;
    [FieldOffset(4)] public int numUpdates;
    [FieldOffset(8)] public void* forces;
    [FieldOffset(12)] public void* flags;
    [FieldOffset(16)] public void* ids;
    [FieldOffset(20)] public int forceStride;
    [FieldOffset(24)] public int flagsStride;
    [FieldOffset(28)] public int idsStride;
}

[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct NxFluidPacketData
{
    [FieldOffset(0)] public void* buffer;
    [FieldOffset(4)] public int* numPacketsPtr;
}

[StructLayout(LayoutKind.Explicit, Size = 116)]
public unsafe struct NxFluidEmitterDesc
{
    [FieldOffset(0)] public NxMat34 relPose;
    [FieldOffset(48)] public NxShape* frameShape;
    [FieldOffset(52)] public NxEmitterType type;
    [FieldOffset(56)] public int maxParticles;
    [FieldOffset(60)] public NxEmitterShape shape;
    [FieldOffset(64)] public float dimensionX;
    [FieldOffset(68)] public float dimensionY;
    [FieldOffset(72)] public NxVec3 randomPos;
    [FieldOffset(84)] public float randomAngle;
    [FieldOffset(88)] public float fluidVelocityMagnitude;
    [FieldOffset(92)] public float rate;
    [FieldOffset(96)] public float particleLifetime;
    [FieldOffset(100)] public float repulsionCoefficient;
    [FieldOffset(104)] public NxFluidEmitterFlag flags;
}

/// <summary>NxArray&lt;NxFluidEmitterDesc&gt;: begin, end, capacity end and the allocator.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct NxFluidEmitterDescArray
{
}

/// <summary>The fluid descriptor without its emitter array; the type sits at 332.</summary>
[StructLayout(LayoutKind.Explicit, Size = 336)]
public struct NxFluidDescBase
{
}

/// <summary>
/// The fluid descriptor: the initial particles at 0, the parameters from 64, the emitters at 336.
/// galdador.PhysX reads it at raw offsets.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 352)]
public struct NxFluidDesc
{
}

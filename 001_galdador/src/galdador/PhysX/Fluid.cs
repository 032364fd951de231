using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace galdador.PhysX
{
public unsafe partial class Fluid : DisposableObjectWithOwner<Scene>
{
	internal Tree First;
	internal Fluid.ProxyFlags proxyFlags;
	private System.Collections.ObjectModel.ReadOnlyCollection<FluidEmitter> emitterlist;
	internal ParticleData proxyParticleWriteData;
	internal ParticleIDData proxyParticleDeletionIDWriteData;
	internal ParticleIDData proxyParticleCreationIDWriteData;
	internal FluidPacketData proxyFluidPacketData;
	internal GroupsMask proxyGroupsMask;
	/// <summary>
	/// Wraps without an owner scene.
	/// </summary>
	internal static Fluid Wrap(NxFluid* ptr)
	{
		return Fluid.Wrap(ptr, null);
	}
	/// <summary>
	/// Finalizer-path hook; it performs no steps.
	/// </summary>
	private void DisposeUnmanaged()
	{
		
	}
	public Fluid.ProxyFlags Flags
	{
		
		
		get
		{
			// Created once on first read; stays null while the native pointer is zero.
			if ((object)this.proxyFlags == null)
			{
				NxFluid* _nativePtr = ptr;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					this.proxyFlags = new Fluid.ProxyFlags(_nativePtr);
				}
			}
			return this.proxyFlags;
		}
	}
	/// <summary>
	/// Provides access to the emitters.
	/// </summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<FluidEmitter> Emitters
	{
		
		
		get
		{
			return this.emitterlist;
		}
	}
	/// <summary>
	/// Returns the fluid descriptor the fluid has been created with.
	/// This does not save the current state of the fluid, but the properties with which it has initially been created.
	/// </summary>
	/// <param name="Desc">Returns the fluid descriptor.</param>
	/// <returns>Returns true if the descriptor could be retrieved; otherwise false.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool SaveEmittersToFluidDesc(out FluidDesc Desc)
	{
		FluidDesc _desc;
		// Desc is assigned before the native call, so it is non-null even when false is returned
		// and must still be disposed.
		Desc = _desc = new FluidDesc();
		bool result = Module1.NxFluid_saveEmittersToFluidDesc(ptr, _desc.data);
		// Rebuilds the emitter view after the native call has written emitters into the
		// descriptor.
		Desc.InitEmitters();
		return result;
	}
	/// <summary>
	/// Provides access to the scene.
	/// </summary>
	public Scene Scene
	{
		
		
		get
		{
			return this.Owner;
		}
	}
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.DisposeSelf();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			try
			{
				this.DisposeUnmanaged();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
public class ProxyFlags : ProxyObject
{
	internal ProxyFlags(NxFluid* ptr) : base(ptr)
	{
	}
}
}
}

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace galdador.PhysX
{
public unsafe partial class FluidDesc : DisposableObject
{
	/// <summary>
	/// Managed view over the native emitter pointer array at byte 336. It is null after
	/// DeinitEmitters until InitEmitters rebuilds it, and Emitters returns it as is.
	/// </summary>
	internal System.Collections.ObjectModel.Collection<FluidEmitterDesc> listEmitters;
	internal GroupsMask proxyGroupsMask;
	internal ParticleData proxyInitialParticleData;
	internal ParticleData proxyParticleWriteData;
	internal ParticleIDData proxyParticleDeletionIDWriteData;
	internal ParticleIDData proxyParticleCreationIDWriteData;
	internal FluidPacketData proxyFluidPacketData;
	/// <summary>
	/// Creates a FluidDesc being a copy of the specified FluidDesc.
	/// </summary>
	/// <param name="Original">The FluidDesc to copy.</param>
	public FluidDesc(FluidDesc Original): base(Original.data)
	{
		// If CopyCustom throws, the finally disposes the base, so a half-copied descriptor is
		// released rather than left alive.
		bool succeeded = false;
		try
		{
			
			this.CopyCustom(Original);
			succeeded = true;
		}
		finally
		{
			if (!succeeded)
				base.Dispose(true);
		}
	}
	/// <summary>
	/// Creates a FluidDesc.
	/// </summary>
	public FluidDesc()
	{
		bool succeeded = false;
		try
		{
			
			// Byte 336 of the native descriptor is read as an array of pointers to native emitter
			// descriptors, hence the single-indirection conversion.
			this.listEmitters = new System.Collections.ObjectModel.Collection<FluidEmitterDesc>(new PhysXArray<FluidEmitterDesc, NxFluidEmitterDesc>((NxFluidEmitterDesc**)((byte*)data + 336), PhysXArrayNativeConversion.SingleIndirection<FluidEmitterDesc, NxFluidEmitterDesc>.Instance));
			succeeded = true;
		}
		finally
		{
			if (!succeeded)
				base.Dispose(true);
		}
	}
	/// <summary>
	/// Wraps an existing native descriptor; the emitter view is built over that descriptor's own
	/// array.
	/// </summary>
	internal FluidDesc(NxFluidDesc* desc): base(desc)
	{
		bool succeeded = false;
		try
		{
			
			this.listEmitters = new System.Collections.ObjectModel.Collection<FluidEmitterDesc>(new PhysXArray<FluidEmitterDesc, NxFluidEmitterDesc>((NxFluidEmitterDesc**)((byte*)data + 336), PhysXArrayNativeConversion.SingleIndirection<FluidEmitterDesc, NxFluidEmitterDesc>.Instance));
			succeeded = true;
		}
		finally
		{
			if (!succeeded)
				base.Dispose(true);
		}
	}
	internal static FluidDesc Wrap(NxFluidDesc* desc)
	{
		return new FluidDesc(desc);
	}
	/// <summary>
	/// Each proxy is deleted and nulled, so a second call skips it.
	/// </summary>
	void DisposeSelf()
	{
		if (this.listEmitters != null && this.listEmitters is System.IDisposable) ((System.IDisposable)this.listEmitters).Dispose();
		this.listEmitters = null;
		
		if (this.proxyGroupsMask != null)
		{
			this.proxyGroupsMask.DeleteSelf();
			this.proxyGroupsMask = null;
		}
		if (this.proxyInitialParticleData != null)
		{
			this.proxyInitialParticleData.DeleteSelf();
			this.proxyInitialParticleData = null;
		}
		if (this.proxyParticleWriteData != null)
		{
			this.proxyParticleWriteData.DeleteSelf();
			this.proxyParticleWriteData = null;
		}
		if (this.proxyParticleDeletionIDWriteData != null)
		{
			this.proxyParticleDeletionIDWriteData.DeleteSelf();
			this.proxyParticleDeletionIDWriteData = null;
		}
		if (this.proxyParticleCreationIDWriteData != null)
		{
			this.proxyParticleCreationIDWriteData.DeleteSelf();
			this.proxyParticleCreationIDWriteData = null;
		}
		if (this.proxyFluidPacketData != null)
		{
			this.proxyFluidPacketData.DeleteSelf();
			this.proxyFluidPacketData = null;
		}
	}
	/// <summary>
	/// Leaves Emitters null; SetToDefault and anything else that touches the list needs
	/// InitEmitters first.
	/// </summary>
	internal void DeinitEmitters()
	{
		if (this.listEmitters != null && this.listEmitters is System.IDisposable) ((System.IDisposable)this.listEmitters).Dispose();
		this.listEmitters = null;
	}
	/// <summary>
	/// Provides access to the emitter blueprints.
	/// </summary>
	public System.Collections.ObjectModel.Collection<FluidEmitterDesc> Emitters
	{
		
		
		get
		{
			return this.listEmitters;
		}
	}
	/// <summary>
	/// Rebuilds the view over byte 336, as done after native code has written emitters into the
	/// descriptor in Fluid.SaveEmittersToFluidDesc.
	/// </summary>
	internal void InitEmitters()
	{
		
		this.listEmitters = new System.Collections.ObjectModel.Collection<FluidEmitterDesc>(new PhysXArray<FluidEmitterDesc, NxFluidEmitterDesc>((NxFluidEmitterDesc**)((byte*)data + 336), PhysXArrayNativeConversion.SingleIndirection<FluidEmitterDesc, NxFluidEmitterDesc>.Instance));
	}
	[Obsolete("Use FluidDesc::CopyFrom instead.")]
	/// <summary>
	/// Copies properties from another FluidDesc.
	/// </summary>
	/// <param name="From">The FluidDesc to copy.</param>
	/// <returns>This FluidDesc.</returns>
	public FluidDesc Copy(FluidDesc From)
	{
		// Native fields are copied first, then CopyCustom brings over the wrapper-side state.
		Module1.CopyFluidDesc(data, From.data);
		this.CopyCustom(From);
		return this;
	}
	/// <summary>
	/// Copies properties from another FluidDesc.
	/// </summary>
	/// <param name="From">The FluidDesc to copy.</param>
	/// <returns>This FluidDesc.</returns>
	public FluidDesc CopyFrom(FluidDesc From)
	{
		Module1.CopyFluidDesc(data, From.data);
		this.CopyCustom(From);
		return this;
	}
	/// <summary>
	/// Creates a FluidDesc being a copy of this FluidDesc.
	/// </summary>
	/// <returns>The copy.</returns>
	public FluidDesc Clone()
	{
		// Goes through the copy constructor, so a failed copy disposes the new object before the
		// exception propagates.
		return new FluidDesc(this);
	}
	/// <summary>
	/// Tests for whether the structure is valid, i.e. its restrictions are met.
	/// </summary>
	public bool IsValid
	{
		
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		get
		{
			return Module1.NxFluidDesc_isValid(data);
		}
	}
	/// <summary>
	/// Resets all properties to their default value.
	/// </summary>
	public void SetToDefault()
	{
		// Throws NullReferenceException if the emitter list has been deinitialized. The list is
		// emptied before the native reset.
		this.listEmitters.Clear();
		
		Module1.NxFluidDesc_setToDefault(data);
	}
	[MyDocAttr(typeof(NxFluidDesc), "flags", false)]
	/// <summary>
	/// The flags of the fluid.
	/// </summary>
	public FluidFlags Flags
	{
		
		
		get
		{
			// Offsets in this class mirror the native layout and must change with it; e.g. the
			// flags word sits at byte 316, past the buffer views at 212 to 315.
			return (FluidFlags)(*((int*)((byte*)data + 316)));
		}
		set
		{
			*((int*)((byte*)data + 316)) = (int)value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "maxParticles", false)]
	/// <summary>
	/// The number of particles that the fluid can maximally hold.
	/// </summary>
	public uint MaxParticleCount
	{
		
		
		get
		{
			// Unsigned counts are stored through an int cast, which keeps the bit pattern:
			// 3,000,000,000 is stored as -1,294,967,296 and reads back as 3,000,000,000.
			return (uint)(*((int*)((byte*)data + 64)));
		}
		set
		{
			*((int*)((byte*)data + 64)) = (int)value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "numReserveParticles", false)]
	/// <summary>
	/// The number of reserve particles.
	/// </summary>
	public uint ReserveParticleCount
	{
		
		
		get
		{
			return (uint)(*((int*)((byte*)data + 68)));
		}
		set
		{
			*((int*)((byte*)data + 68)) = (int)value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "restParticlesPerMeter", false)]
	/// <summary>
	/// Rest particles per cubic meter.
	/// </summary>
	public float RestParticlesPerMeter
	{
		
		
		get
		{
			return *((float*)((byte*)data + 72));
		}
		set
		{
			*((float*)((byte*)data + 72)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "restDensity", false)]
	/// <summary>
	/// The initial density of a fluid during simulation.
	/// </summary>
	public float RestDensity
	{
		
		
		get
		{
			return *((float*)((byte*)data + 76));
		}
		set
		{
			*((float*)((byte*)data + 76)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "kernelRadiusMultiplier", false)]
	/// <summary>
	/// Multiplier for kernel radius to calculate H from the Rest Spacing: H = kernelRadiusMultiplier * r.
	/// </summary>
	public float KernelRadiusMultiplier
	{
		
		
		get
		{
			// Example from the formula: a multiplier of 2 with a rest spacing r of 0.1 gives H =
			// 0.2.
			return *((float*)((byte*)data + 80));
		}
		set
		{
			*((float*)((byte*)data + 80)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "motionLimitMultiplier", false)]
	/// <summary>
	/// Maximum distance a fluid particle is allowed to travel within one timestep.
	/// </summary>
	public float MotionLimitMultiplier
	{
		
		
		get
		{
			return *((float*)((byte*)data + 84));
		}
		set
		{
			*((float*)((byte*)data + 84)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "collisionDistanceMultiplier", false)]
	/// <summary>
	/// multiplier for collision testing to calculate the collision radius for particles against rigid bodies: collisionRadius = 2 * radius * collisionDistanceMultiplier
	/// </summary>
	public float CollisionDistanceMultiplier
	{
		
		
		get
		{
			// Example from the formula: radius 0.05 and multiplier 1.5 give a collision radius of
			// 2 × 0.05 × 1.5 = 0.15.
			return *((float*)((byte*)data + 88));
		}
		set
		{
			*((float*)((byte*)data + 88)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "packetSizeMultiplier", false)]
	/// <summary>
	/// Helper variable to determine the size of the send buffer.
	/// </summary>
	public uint PacketSizeMultiplier
	{
		
		
		get
		{
			return (uint)(*((int*)((byte*)data + 92)));
		}
		set
		{
			*((int*)((byte*)data + 92)) = (int)value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "stiffness", false)]
	/// <summary>
	/// Can vary from 0.0f to any positive value.
	/// </summary>
	public float Stiffness
	{
		
		
		get
		{
			return *((float*)((byte*)data + 96));
		}
		set
		{
			*((float*)((byte*)data + 96)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "viscosity", false)]
	/// <summary>
	/// The higher this value the more viscous the fluid.
	/// </summary>
	public float Viscosity
	{
		
		
		get
		{
			return *((float*)((byte*)data + 100));
		}
		set
		{
			*((float*)((byte*)data + 100)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "surfaceTension", false)]
	/// <summary>
	/// Can vary from 0.0f to any positive value.
	/// </summary>
	public float SurfaceTension
	{
		
		
		get
		{
			return *((float*)((byte*)data + 104));
		}
		set
		{
			*((float*)((byte*)data + 104)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "damping", false)]
	/// <summary>
	/// 0.0f means no damping and higher values decrease particle speed.
	/// </summary>
	public float Damping
	{
		
		
		get
		{
			return *((float*)((byte*)data + 108));
		}
		set
		{
			*((float*)((byte*)data + 108)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "fadeInTime", false)]
	/// <summary>
	/// Time it takes for a new particle to fade in in seconds.
	/// </summary>
	public float FadeInTime
	{
		
		
		get
		{
			return *((float*)((byte*)data + 112));
		}
		set
		{
			*((float*)((byte*)data + 112)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "externalAcceleration", false)]
	/// <summary>
	/// External, constant acceleration acting on all particles, for example for gravity etc.
	/// </summary>
	public Microsoft.Xna.Framework.Vector3 ExternalAcceleration
	{
		
		
		get
		{
			// Read-only: the Vector3 returned is a value copy, so changing it does not write back
			// to the descriptor.
			return Module1.ToXna(((NxVec3*)((byte*)data + 116)));
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "projectionPlane", false)]
	/// <summary>
	/// Plane onto which particles can be forced, creating a kind of a force-based 2d fluid.
	/// </summary>
	public Microsoft.Xna.Framework.Plane ProjectionPlane
	{
		
		
		get
		{
			NxPlane* value = ((NxPlane*)((byte*)data + 128));
			// Built from the normal and d stored at byte 128; the Plane is a copy, so edits to it
			// are not written back.
			return new Microsoft.Xna.Framework.Plane(Module1.ToXna(&((NxPlane*)value)->normal), ((NxPlane*)value)->d);
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "collisionMethod", false)]
	/// <summary>
	/// How to check for collisions against static and/or dynamic shapes.
	/// </summary>
	public FluidCollisionMethods CollisionMethod
	{
		
		
		get
		{
			// Stored at byte 184, after the simulation method at 180, so property order does not
			// follow byte order.
			return (FluidCollisionMethods)(*((int*)((byte*)data + 184)));
		}
		set
		{
			*((int*)((byte*)data + 184)) = (int)value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "restitutionForStaticShapes", false)]
	/// <summary>
	/// Coefficient of restitution for static shapes.
	/// </summary>
	public float RestitutionForStaticShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 144));
		}
		set
		{
			*((float*)((byte*)data + 144)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "dynamicFrictionForStaticShapes", false)]
	/// <summary>
	/// Dynamic friction for static shapes.
	/// </summary>
	public float DynamicFrictionForStaticShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 148));
		}
		set
		{
			*((float*)((byte*)data + 148)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "staticFrictionForStaticShapes", false)]
	/// <summary>
	/// Static friction for static shapes.
	/// </summary>
	public float StaticFrictionForStaticShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 152));
		}
		set
		{
			*((float*)((byte*)data + 152)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "attractionForStaticShapes", false)]
	/// <summary>
	/// Attraction factor to static shapes.
	/// </summary>
	public float AttractionForStaticShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 156));
		}
		set
		{
			*((float*)((byte*)data + 156)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "restitutionForDynamicShapes", false)]
	/// <summary>
	/// Coefficient of restitution for dynamic shapes.
	/// </summary>
	public float RestitutionForDynamicShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 160));
		}
		set
		{
			*((float*)((byte*)data + 160)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "dynamicFrictionForDynamicShapes", false)]
	/// <summary>
	/// Dynamic friction for dynamic shapes. The fluid will "stick" to dynamic shapes depending on the magnitude of this parameter.
	/// </summary>
	public float DynamicFrictionForDynamicShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 164));
		}
		set
		{
			*((float*)((byte*)data + 164)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "staticFrictionForDynamicShapes", false)]
	/// <summary>
	/// Static friction for dynamic shapes.
	/// </summary>
	public float StaticFrictionForDynamicShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 168));
		}
		set
		{
			*((float*)((byte*)data + 168)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "attractionForDynamicShapes", false)]
	/// <summary>
	/// Attraction factor to dynamic shapes.
	/// </summary>
	public float AttractionForDynamicShapes
	{
		
		
		get
		{
			return *((float*)((byte*)data + 172));
		}
		set
		{
			*((float*)((byte*)data + 172)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "collisionResponseCoefficient", false)]
	/// <summary>
	/// Coefficient for collision force response.
	/// </summary>
	public float CollisionResponseCoefficient
	{
		
		
		get
		{
			return *((float*)((byte*)data + 176));
		}
		set
		{
			*((float*)((byte*)data + 176)) = value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "simulationMethod", false)]
	public FluidSimulationMethods SimulationMethod
	{
		
		
		get
		{
			return (FluidSimulationMethods)(*((int*)((byte*)data + 180)));
		}
		set
		{
			*((int*)((byte*)data + 180)) = (int)value;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "collisionGroup", false)]
	/// <summary>
	/// The collision filter: particles of different groups do not collide.
	/// </summary>
	public uint Group
	{
		
		
		get
		{
			// Only 16 bits are stored: values above 65535 wrap, e.g. 70000 is stored and read back
			// as 4464.
			return (uint)(*((ushort*)((byte*)data + 188)));
		}
		set
		{
			*((ushort*)((byte*)data + 188)) = (ushort)value;
		}
	}
	/// <summary>
	/// The collision filter: particles of different groups do not collide.
	/// </summary>
	public GroupsMask GroupsMask
	{
		
		
		get
		{
			// Created once on first read as a view over the bytes at 192 of the descriptor; stays
			// null while the native pointer is zero.
			if ((object)this.proxyGroupsMask == null)
			{
				NxFluidDesc* _nativePtr = data;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					this.proxyGroupsMask = new GroupsMask((NxGroupsMask*)((byte*)_nativePtr + 192));
				}
			}
			return this.proxyGroupsMask;
		}
	}
	[MyDocAttr(typeof(NxFluidDesc), "forceFieldMaterial", false)]
	/// <summary>
	/// Material index of force field material.
	/// </summary>
	public uint ForceFieldMaterial
	{
		
		
		get
		{
			// Stored in 16 bits like Group, so 65536 is read back as 0.
			return (uint)(*((ushort*)((byte*)data + 208)));
		}
		set
		{
			(*((ushort*)((byte*)data + 208))) = (ushort)value;
		}
	}
	/// <summary>
	/// Data for initial creation of particles.
	/// AddParticles() allows adding particles anytime during simulation.
	/// </summary>
	public ParticleData InitialParticleData
	{
		
		
		get
		{
			if ((object)this.proxyInitialParticleData == null)
			{
				NxFluidDesc* _nativePtr = data;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					// This view starts at byte 0 of the descriptor, unlike the other buffer views,
					// which add an offset.
					ParticleData value = new ParticleData((NxParticleData*)_nativePtr);
					this.proxyInitialParticleData = value;
					// When no count slot exists yet, one is allocated and its first entry zeroed
					// so the count starts at zero. If the allocation returns null the slot stays
					// unset, but PostSet still runs.
					if (value.counts == null)
					{
						uint* num = (value.counts = (uint*)Marshal.AllocHGlobal(4));
						if (num != null)
						{
							num[0] = 0U;
						}
						value.PostSet();
					}
				}
			}
			return this.proxyInitialParticleData;
		}
	}
	/// <summary>
	/// As in TParticleStructure this structure describes where the position, velocity
	/// and collisionNormal buffers are located, along with strides (distance between
	/// two positions/velocities/collNormals) and total count of particles.
	/// Position buffers must be provided. Velocity and collisionNormals may be NULL.
	/// 
	/// GetParticles() gets particles from the fluid after the simulation has been run.
	/// If the flag "PARTICLE_READ" is enabled, the buffers are automatically filled with particle data
	/// and updated at every simulation step.
	/// This should have a lower performance impact than GetParticles() as particle data
	/// is directly written into the user buffers.
	/// </summary>
	public ParticleData ParticleWriteData
	{
		
		
		get
		{
			if ((object)this.proxyParticleWriteData == null)
			{
				NxFluidDesc* _nativePtr = data;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					// Write buffer view at byte 212; it gets the same count-slot setup as
					// InitialParticleData.
					ParticleData value = new ParticleData((NxParticleData*)((byte*)_nativePtr + 212));
					this.proxyParticleWriteData = value;
					if (value.counts == null)
					{
						uint* num = (value.counts = (uint*)Marshal.AllocHGlobal(4));
						if (num != null)
						{
							num[0] = 0U;
						}
						value.PostSet();
					}
				}
			}
			return this.proxyParticleWriteData;
		}
	}
	/// <summary>
	/// For every simulation step those IDs of particles are reported that were deleted during the timestep.
	/// If this is an empty pointer no deletion events are recorded.
	/// </summary>
	public ParticleIDData ParticleDeletionIDWriteData
	{
		
		
		get
		{
			if ((object)this.proxyParticleDeletionIDWriteData == null)
			{
				NxFluidDesc* _nativePtr = data;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					// Deletion IDs sit at byte 276 and creation IDs at 292, 16 bytes apart.
					ParticleIDData value = new ParticleIDData((NxParticleIdData*)((byte*)_nativePtr + 276));
					this.proxyParticleDeletionIDWriteData = value;
					if (value.counts == null)
					{
						uint* num = (value.counts = (uint*)Marshal.AllocHGlobal(4));
						if (num != null)
						{
							num[0] = 0U;
						}
						value.PostSet();
					}
				}
			}
			return this.proxyParticleDeletionIDWriteData;
		}
	}
	/// <summary>
	/// For every simulation step those IDs of particles are reported that were created during the timestep.
	/// If this is an empty pointer no creation events are recorded.
	/// </summary>
	public ParticleIDData ParticleCreationIDWriteData
	{
		
		
		get
		{
			if ((object)this.proxyParticleCreationIDWriteData == null)
			{
				NxFluidDesc* _nativePtr = data;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					ParticleIDData value = new ParticleIDData((NxParticleIdData*)((byte*)_nativePtr + 292));
					this.proxyParticleCreationIDWriteData = value;
					if (value.counts == null)
					{
						uint* num = (value.counts = (uint*)Marshal.AllocHGlobal(4));
						if (num != null)
						{
							num[0] = 0U;
						}
						value.PostSet();
					}
				}
			}
			return this.proxyParticleCreationIDWriteData;
		}
	}
	/// <summary>
	/// Packets are buffers with particle data that can be sent over the network.
	/// </summary>
	public FluidPacketData FluidPacketData
	{
		
		
		get
		{
			if ((object)this.proxyFluidPacketData == null)
			{
				NxFluidDesc* _nativePtr = data;
				if ((IntPtr)_nativePtr != System.IntPtr.Zero)
				{
					// Packet data view at byte 308, lazily created with its own count slot like
					// the others.
					FluidPacketData value = new FluidPacketData((NxFluidPacketData*)((byte*)_nativePtr + 308));
					this.proxyFluidPacketData = value;
					if (value.counts == null)
					{
						uint* num = (value.counts = (uint*)Marshal.AllocHGlobal(4));
						if (num != null)
						{
							num[0] = 0U;
						}
						value.PostSet();
					}
				}
			}
			return this.proxyFluidPacketData;
		}
	}
	/// <summary>
	/// The finally makes base disposal run even when releasing a proxy throws.
	/// </summary>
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
			// The finalizer path leaves the proxies and emitter list alone and only runs the base.
			base.Dispose(false);
		}
	}
}
}

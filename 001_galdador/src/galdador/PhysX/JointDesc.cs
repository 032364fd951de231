/*
 * Wraps a native joint descriptor so its fields can be read and written from managed code. Most
 * properties go straight through the native pointer held by the base class, so a change lands in
 * native memory at once. Wrap and Clone switch on the native type tag to reach the matching
 * subclass. Init builds two ProxyActor objects over the same native block, told apart only by slot
 * index 0 or 1. Disposal releases both proxies before the base releases the native block.
 */
using System;
using Microsoft.Xna.Framework;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
	/// <summary> 
	/// Base class for all joint descriptors.  
	/// </summary>  
	public partial class JointDesc : JointDescBase
	{
		/// <summary>
		/// Proxy for actor slot 0; created in Init, then disposed and set to null in
		/// __DisposeActors__, so it is null after disposal.
		/// </summary>
		internal ProxyActor firstactor;
		/// <summary>
		/// Proxy for actor slot 1, with the same lifetime as firstactor.
		/// </summary>
		internal ProxyActor secondactor;
		/// <summary>
		/// Held only in managed memory; nothing here copies it into the native descriptor.
		/// </summary>
		internal string name;

		/// <summary>
		/// Called from the constructor, so an override runs before the overriding subclass's own
		/// constructor body. Both proxies get the same native pointer and differ only by slot
		/// index.
		/// </summary>
		protected virtual unsafe void Init()
		{
			firstactor = new ProxyActor(0, data);
			secondactor = new ProxyActor(1, data);

		}
		
		internal unsafe JointDesc(NxJointDesc* data)
			:
			base(data)
		{
			// If Init throws, success stays false and the finally block disposes the base, so the
			// native block is released before the exception leaves the constructor.
			bool success = false;
			try
			{
				Init();
				success = true;
			}
			finally
			{
				if (success == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Disposes each proxy that exists and then clears its field, so a second call does
		/// nothing.
		/// </summary>
		void __DisposeActors__()
		{
			if (firstactor != null)
				firstactor.Dispose();
			firstactor = null;

			if (secondactor != null)
				secondactor.Dispose();
			secondactor = null;
		}

		/// <summary>
		/// Picks the subclass wrapper from the native type tag. An unknown tag throws a plain
		/// Exception, while ShapeDesc.Wrap returns null in the same case.
		/// </summary>
		internal static unsafe JointDesc Wrap(NxJointDesc* desc)
		{
			switch (desc->type)
			{
				case NxJointType.Prismatic:
					return PrismaticJointDesc.Wrap(desc);

				case NxJointType.Revolute:
					return RevoluteJointDesc.Wrap(desc);

				case NxJointType.Cylindrical:
					return CylindricalJointDesc.Wrap(desc);

				case NxJointType.Spherical:
					return SphericalJointDesc.Wrap(desc);

				case NxJointType.PointOnLine:
					return PointOnLineJointDesc.Wrap(desc);

				case NxJointType.PointInPlane:
					return PointInPlaneJointDesc.Wrap(desc);

				case NxJointType.Distance:
					return DistanceJointDesc.Wrap(desc);

				case NxJointType.Pulley:
					return PulleyJointDesc.Wrap(desc);

				case NxJointType.Fixed:
					return FixedJointDesc.Wrap(desc);

				case NxJointType.D6:
					return D6JointDesc.Wrap(desc);
				default:
					throw new Exception();
			}
		}

		/// <summary>
		/// Picks the copy constructor from the native tag and casts this to that subclass. If the
		/// managed object is a different subclass, the cast throws InvalidCastException; for
		/// example, a descriptor tagged Revolute must be a RevoluteJointDesc instance.
		/// </summary>
		public unsafe JointDesc Clone()
		{
			switch (data->type)
			{
				case NxJointType.Prismatic:
					return new PrismaticJointDesc((PrismaticJointDesc)this);

				case NxJointType.Revolute:
					return new RevoluteJointDesc((RevoluteJointDesc)this);

				case NxJointType.Cylindrical:
					return new CylindricalJointDesc((CylindricalJointDesc)this);

				case NxJointType.Spherical:
					return new SphericalJointDesc((SphericalJointDesc)this);

				case NxJointType.PointOnLine:
					return new PointOnLineJointDesc((PointOnLineJointDesc)this);

				case NxJointType.PointInPlane:
					return new PointInPlaneJointDesc((PointInPlaneJointDesc)this);

				case NxJointType.Distance:
					return new DistanceJointDesc((DistanceJointDesc)this);

				case NxJointType.Pulley:
					return new PulleyJointDesc((PulleyJointDesc)this);

				case NxJointType.Fixed:
					return new FixedJointDesc((FixedJointDesc)this);

				case NxJointType.D6:
					return new D6JointDesc((D6JointDesc)this);
				default:
					throw new Exception();
			}
		}


		
		public unsafe JointTypes Type
		{
			// A direct enum cast, so JointTypes and NxJointType must share numeric values.
			get { return (JointTypes)data->type; }
		}

		public unsafe float MaxForce
		{
			get { return data->maxForce; }
			set { data->maxForce = value; }
		}

		
		public unsafe float MaxTorque
		{
			get { return data->maxTorque; }
			set { data->maxTorque = value; }
		}

		
		public unsafe float SolverExtrapolationFactor
		{
			get { return data->solverExtrapolationFactor; }
			set { data->solverExtrapolationFactor = value; }
		}

		
		public unsafe bool UseAccelerationSpring
		{
			// The native field is an integer: any nonzero value reads as true, and the setter
			// stores 1 or 0.
			get { return data->useAccelerationSpring != 0; }
			set { data->useAccelerationSpring = (value ? 1 : 0); }
		}

		
		public unsafe JointFlags JointFlags
		{
			get { return (JointFlags)data->jointFlags; }
			// Flags pass through as raw bits with no validation.
			set { data->jointFlags = (uint)value; }
		}

		public ProxyActor First
		{
			get { return firstactor; }
		}

		public ProxyActor Second
		{
			get { return secondactor; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public partial class ProxyActor : ProxyActorBase
		{
			/// <summary>
			/// Slot index, 0 for the first actor and 1 for the second. It indexes the actor array
			/// and offsets the per-actor vector fields.
			/// </summary>
			protected int idx;
			public unsafe Actor Actor
			{
				get
				{
					// A null native actor gives null; otherwise the managed Actor is recovered
					// from the native actor's userData.
					var actr = (data->actor[idx]);
					return actr != null ? Actor.CastUserDataOrNull(actr->userData) : null;
				}

				set
				{
					// Writes the same slot that SetActors writes, so either path can assign an
					// actor.
					data->actor[idx] = value == null ? null : value.ptr;
				}
			}

			public unsafe Vector3 LocalNormal
			{
				// Pointer arithmetic advances by idx whole vectors, so slot 1 reads the vector
				// that follows the first one. The result is a copy, and there is no setter.
				get { return Module1.ToXna(&data->localNormal + idx); }
			}

			public unsafe Vector3 LocalAxis
			{
				get { return Module1.ToXna(&data->localAxis + idx); }
			}
			public unsafe Vector3 LocalAnchor
			{
				get { return Module1.ToXna(&data->localAnchor + idx); }
			}
		}
		/// <summary>
		/// Assigns both slots in one call; a null argument clears its slot.
		/// </summary>
		public unsafe void SetActors(Actor First, Actor Second)
		{
			this.data->actor[0] = First == null ? null : First.ptr;
			this.data->actor[1] = Second == null ? null : Second.ptr;
		}

		 
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// On explicit disposal the proxies go first, and the finally block makes the base
			// still release the native block if that step throws.
			if (disposing)
			{
				try
				{
					this.__DisposeActors__();
				}
				finally
				{
					base.Dispose(true); 
				}
			}
			else
			{
				// Finalizer path: the managed proxy objects are not touched here.
				base.Dispose(false); 
			}
		}
	}
}

/*
 * Managed wrappers over the native actor descriptor and active-transform records. Each ActorDesc
 * constructor first runs Init, which attaches a shape list backed by the descriptor's native
 * Shapes field and a flags proxy over the same descriptor. Only after that do the constructor
 * arguments get written. Body, Density and the flag bits live in native memory. Name and UserData
 * are held only on the managed side. Wrap builds a wrapper around a descriptor that already
 * exists, and Dispose drops the managed references before releasing the base object.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Microsoft.Xna.Framework;

#pragma warning disable 1591

namespace galdador.PhysX
{
	public partial class ActorDesc : NxObjectDesc
	{
		/// <summary>
		/// Holds the owner's descriptor pointer rather than a copy, so every getter and setter
		/// works directly on the native Flags word. Each setter changes only its own bit. For
		/// example, if DisableCollision and LockCOM are both set, setting DisableCollision to false
		/// leaves LockCOM set.
		/// </summary>
		public class ProxyActorFlags
		{
			unsafe NxActorDesc* data;

			internal unsafe ProxyActorFlags(NxActorDesc* data)
			{
				this.data = data;
			}

			public virtual unsafe bool DisableCollision
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					// True only when every bit of the flag is set in Flags.
					return (data->Flags & NxActorFlag.DisableCollision) ==
						NxActorFlag.DisableCollision;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.DisableCollision;
					else
						data->Flags &= ~NxActorFlag.DisableCollision;
				}
			}

			public virtual unsafe bool DisableResponse
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					return (data->Flags & NxActorFlag.DisableResponse) ==
						NxActorFlag.DisableResponse;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.DisableResponse;
					else
						data->Flags &= ~NxActorFlag.DisableResponse;
				}
			}

			public virtual unsafe bool LockCom
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					return (data->Flags & NxActorFlag.LockCOM) ==
						NxActorFlag.LockCOM;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.LockCOM;
					else
						data->Flags &= ~NxActorFlag.LockCOM;
				}
			}

			public virtual unsafe bool FluidDisableCollision
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					return (data->Flags & NxActorFlag.FluidDisableCollision) ==
						NxActorFlag.FluidDisableCollision;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.FluidDisableCollision;
					else
						data->Flags &= ~NxActorFlag.FluidDisableCollision;
				}
			}

			public virtual unsafe bool ContactModification
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					return (data->Flags & NxActorFlag.ContactModification) ==
						NxActorFlag.ContactModification;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.ContactModification;
					else
						data->Flags &= ~NxActorFlag.ContactModification;
				}
			}

			public virtual unsafe bool ForceConeFriction
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					return (data->Flags & NxActorFlag.ForceConeFriction) ==
						NxActorFlag.ForceConeFriction;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.ForceConeFriction;
					else
						data->Flags &= ~NxActorFlag.ForceConeFriction;
				}
			}

			public virtual unsafe bool UserActorPairFiltering
			{
				[return: MarshalAsAttribute(UnmanagedType.U1)]
				get
				{
					return (data->Flags & NxActorFlag.UserActorPairFiltering) ==
						NxActorFlag.UserActorPairFiltering;
				}
				[param: MarshalAsAttribute(UnmanagedType.U1)]
				set
				{
					if (value)
						data->Flags |= NxActorFlag.UserActorPairFiltering;
					else
						data->Flags &=
							~NxActorFlag.UserActorPairFiltering;
				}
			}
		}

		/// <summary>
		/// Mirrors the native Body pointer so the managed BodyDesc can be returned. The
		/// constructors, Wrap and the Body setter all update both together.
		/// </summary>
		BodyDesc bodydesc;
		/// <summary>
		/// Never written to the native descriptor by this class. Wrap is the only place that fills
		/// it from native Name.
		/// </summary>
		string name;
		object user;
		internal Collection<ShapeDesc> listShapes;
		ProxyActorFlags flags;

		/// <summary>
		/// Init must run first because it creates listShapes, and the Add call below depends on it.
		/// If any step throws, the finally disposes the base so a half-built descriptor is not left
		/// alive. A null Body stores a null native pointer.
		/// </summary>
		public unsafe ActorDesc(BodyDesc Body, float Density, ShapeDesc Shape)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.bodydesc = Body;
				data->Body = (Body == null) ? null : Body.data;
				data->Density = Density;
				this.listShapes.Add(Shape);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe ActorDesc(BodyDesc Body, float Density)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.bodydesc = Body;
				data->Body = (Body == null) ? null : Body.data;
				data->Density = Density;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe ActorDesc(BodyDesc Body, ShapeDesc Shape)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.bodydesc = Body;
				data->Body = (Body == null) ? null : Body.data;
				this.listShapes.Add(Shape);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe ActorDesc(BodyDesc Body)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.bodydesc = Body;
				data->Body = (Body == null) ? null : Body.data;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Name-based constructors leave the native Body and Density untouched.
		/// </summary>
		public ActorDesc(string Name, ShapeDesc Shape)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.name = Name;
				this.listShapes.Add(Shape);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public ActorDesc(string Name)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.name = Name;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public ActorDesc(ShapeDesc Shape)
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				this.listShapes.Add(Shape);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public ActorDesc()
		{
			bool succeeded = false;
			try
			{
				this.Init(null);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Wraps an existing native descriptor. The native Name is read as a null-terminated 8-bit
		/// string. The body is rewrapped, and the result's native Body is reset to the new
		/// wrapper's pointer, or to null if BodyDesc.Wrap returns null.
		/// </summary>
		internal static unsafe ActorDesc Wrap(Physics physics,
			NxActorDesc* desc)
		{
			ActorDesc result = new ActorDesc(physics, desc);
			if (desc->Name != null)
			{
				result.name = new string((sbyte*)desc->Name);
			}
			if (desc->Body != null)
			{
				BodyDesc bodyDesc = BodyDesc.Wrap(desc->Body);
				result.bodydesc = bodyDesc;
				result.data->Body =
					((bodyDesc == null) ? null : bodyDesc.data);
			}
			return result;
		}

		/// <summary>
		/// Both objects point into the native descriptor, so this must run once it is valid. The
		/// public constructors pass a null Physics.
		/// </summary>
		unsafe void Init(Physics ph)
		{
			listShapes =
				new Collection<ShapeDesc>(new ActorShapeList(&data->Shapes,
					new CreateNxShapeFunc(ph)));
			flags = new ProxyActorFlags(data);
		}

		/// <summary>
		/// Called from Dispose(true). Afterwards Shapes, Flags, Body, Name and UserData all return
		/// null.
		/// </summary>
		void ReleaseManaged()
		{
			IDisposable disposable = listShapes as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			listShapes = null;
			flags = null;
			bodydesc = null;
			name = null;
			user = null;
		}

		/// <summary>
		/// Between this and InitShapes, Shapes returns null.
		/// </summary>
		internal void DeinitShapes()
		{
			IDisposable disposable = listShapes as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			listShapes = null;
		}

		public Collection<ShapeDesc> Shapes
		{
			get { return listShapes; }
		}

		/// <summary>
		/// Replaces the shape list with one using the given Physics. No entries from the previous
		/// list are carried over.
		/// </summary>
		internal unsafe void InitShapes(Physics p)
		{
			listShapes =
				new Collection<ShapeDesc>(new ActorShapeList(&data->Shapes,
					new CreateNxShapeFunc(p)));
		}

		public object UserData
		{
			get { return user; }
			set { user = value; }
		}

		/// <summary>
		/// Each read converts the native pose through Module1.ToXna. These poses have no setters
		/// here.
		/// </summary>
		public unsafe Matrix GlobalPose
		{
			get { return Module1.ToXna(&data->GlobalPose); }
		}

		public unsafe Matrix3 GlobalOrientation
		{
			get { return Module1.ToXna(&data->GlobalOrientation); }
		}

		public unsafe Vector3 GlobalPosition
		{
			get { return Module1.ToXna(&data->GlobalPosition); }
		}

		public unsafe BodyDesc Body
		{
			get { return bodydesc; }
			set
			{
				bodydesc = value;
				data->Body = (value == null) ? null : value.data;
			}
		}

		public unsafe float Density
		{
			get { return data->Density; }
			set { data->Density = value; }
		}

		/// <summary>
		/// The native field is a short. The getter reads it back as unsigned, so 0 to 65535
		/// round-trip unchanged. The setter keeps only the low 16 bits, so 70000 is stored and read
		/// back as 4464, and 65535 is stored as -1 but read back as 65535.
		/// </summary>
		public unsafe uint Group
		{
			get { return (ushort)data->Group; }
			set { data->Group = (short)value; }
		}

		/// <summary>
		/// Same 16-bit truncation and unsigned read-back as Group.
		/// </summary>
		public unsafe uint DominanceGroup
		{
			get { return (ushort)data->DominanceGroup; }
			set { data->DominanceGroup = (short)value; }
		}

		/// <summary>
		/// Converts directly between the enum and the native uint with no validation.
		/// </summary>
		public unsafe ContactPairFlags ContactReportFlags
		{
			get { return (ContactPairFlags)data->ContactPairFlags; }
			set { data->ContactPairFlags = (uint)value; }
		}

		/// <summary>
		/// Same 16-bit handling as Group.
		/// </summary>
		public unsafe uint ForceFieldMaterial
		{
			get { return (ushort)data->ForceFieldMaterial; }
			set { data->ForceFieldMaterial = (short)value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public ProxyActorFlags Flags
		{
			get { return flags; }
		}

		public unsafe bool IsValid
		{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get { return Module1.NxActorDesc_isValid(data); }
		}

		/// <summary>
		/// Empties the managed shape list first, then resets the native descriptor through Module1.
		/// Name and UserData are not reset.
		/// </summary>
		public unsafe void SetToDefault()
		{
			listShapes.Clear();
			Module1.NxActorDesc_setToDefault(data);
		}

		/// <summary>
		/// The finally ensures the base release still runs if ReleaseManaged throws. On the
		/// finalizer path (disposing false), only the base is told to release.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseManaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// A view over a native record with no ownership. Actor2World converts the native matrix on
	/// every read, and Cast builds the same view as the constructor.
	/// </summary>
	public struct ActiveTransform
	{
		internal unsafe NxActiveTransform* data;

		internal unsafe ActiveTransform(NxActiveTransform* data)
		{
			this.data = data;
		}

		public unsafe Matrix Actor2World
		{
			get { return Module1.ToXna(&data->actor2World); }
		}

		internal static unsafe ActiveTransform Cast(NxActiveTransform* ptr)
		{
			ActiveTransform result;
			result.data = ptr;
			return result;
		}
	}
}

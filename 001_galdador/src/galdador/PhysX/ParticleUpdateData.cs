/*
 * Holds a native particle update descriptor with three arrays (forces, flags and IDs), each
 * reached by a pointer and a byte stride, plus an update count and a force mode. Each array
 * pointer either comes from a GCHandle pin recorded here or is set raw by the caller, and every
 * Ptr setter throws while its matching pin is held. The copy constructor and Clone hand
 * Original.data to the base and then run CopyCustom, which pins the same arrays again for the new
 * object. Unlike the two buffer classes, none of these setters calls PostSet.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
	public class ParticleUpdateData : NxScalarBufferClass<NxParticleUpdateData>
	{
		internal GCHandle pinForces;

		internal GCHandle pinFlags;

		internal GCHandle pinIDs;

		/// <summary>
		///
		/// </summary>
		public ParticleUpdateData()
			: base()
		{
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="Original"></param>
		public unsafe ParticleUpdateData(ParticleUpdateData Original)
			: base(Original.data)
		{
			// If CopyCustom throws, doneInit stays false and the finally block disposes the base
			// part before the exception escapes.
			bool doneInit = false;
			try
			{
				CopyCustom(Original);
				doneInit = true;
			}
			finally
			{
				if (!doneInit)
					base.Dispose(true);
			}
		}

		public ParticleUpdateData Clone()
		{
			return new ParticleUpdateData(this);
		}

		public unsafe bool IsValid {[return: MarshalAs(UnmanagedType.U1)]get{return Module1.NxParticleUpdateData_isValid(data);}}

		public unsafe void SetToDefault()
		{
			Module1.NxParticleUpdateData_setToDefault(data);
			UnpinPinned();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)]bool DisposeManaged)
		{
			if (DisposeManaged)
			{
				try
				{
					UnpinPinned();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// The finalizer path leaves the three GCHandles untouched and only runs
				// base.Dispose.
				base.Dispose(false);
			}
		}

		internal unsafe void CopyCustom(ParticleUpdateData Original)
		{
			// copy forces
			UnpinPinned();
			if (Original.pinForces.IsAllocated)
			{
				GCHandle newPin = GCHandle.Alloc(Original.pinForces.Target, GCHandleType.Pinned);
				pinForces = newPin;
				data->forces = Original.data->forces;
			}
			// copy flags
			if (Original.pinFlags.IsAllocated)
			{
				GCHandle newPin = GCHandle.Alloc(Original.pinFlags.Target, GCHandleType.Pinned);
				pinFlags = newPin;
				data->flags = Original.data->flags;
			}
			// copy IDs
			if (Original.pinIDs.IsAllocated)
			{
				GCHandle newPin = GCHandle.Alloc(Original.pinIDs.Target, GCHandleType.Pinned);
				pinIDs = newPin;
				data->ids = Original.data->ids;
			}
		}

		/// <summary>
		/// Each pointer is nulled whether or not it was pinned, so raw pointers are cleared too;
		/// because SetToDefault calls this after the native reset, the defaults never keep a pin.
		/// </summary>
		internal unsafe void UnpinPinned()
		{
			// unpin forces
			if (pinForces.IsAllocated)
				pinForces.Free();
			data->forces = null;
			// unpin flags
			if (pinFlags.IsAllocated)
				pinFlags.Free();
			data->flags = null;
			// unpin IDs
			if (pinIDs.IsAllocated)
				pinIDs.Free();
			data->ids = null;
		}

		public void UnpinAll()
		{
			UnpinPinned();
		}

		/// <summary>
		///
		/// </summary>
		public object ForcesPinnedObject
		{
			get
			{
				object r;
				if (pinForces.IsAllocated)
					r = pinForces.Target;
				else
					r = null;
				return r ;
			}
		}

		/// <summary>
		/// Unpin ForcesPinnedObject. No-op if not pinned.
		/// </summary>
		public unsafe void UnpinForces()
		{
			// Clears forces only when a pin existed, so a caller-set pointer survives this call.
			if (pinForces.IsAllocated)
			{
				pinForces.Free();
				data->forces = null;
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe IntPtr ForcesPtr 
		{
			get
			{
				IntPtr r = new IntPtr(data->forces);
				return r;
			  }
			set
			{
				// Raw forces pointers are refused while a pin is held, so the pointer and the
				// handle cannot disagree.
				if (pinForces.IsAllocated)
					throw new InvalidOperationException("Forces is currently pinned. Unpin it to manage ForcesPtr yourself.");
				data->forces = (void *)value.ToPointer();
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe uint ForcesByteStride
		{
			get
			{
				return (uint)(data->forceStride);
			}
			set
			{
				// In an unchecked context, strides above int.MaxValue wrap to negative values;
				// UpdateCount below is cast the same way.
				data->forceStride = (int)(value);
			}
		}

		/// <summary>
		///
		/// </summary>
		public object FlagsPinnedObject
		{
			get
			{
				object r;
				if (pinFlags.IsAllocated)
					r = pinFlags.Target;
				else
					r = null;
				return r ;
			}
		}

		/// <summary>
		/// Unpin FlagsPinnedObject. No-op if not pinned.
		/// </summary>
		public unsafe void UnpinFlags()
		{
			if (pinFlags.IsAllocated)
			{
				pinFlags.Free();
				data->flags = null;
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe IntPtr FlagsPtr 
		{
			get
			{
				IntPtr r = new IntPtr(data->flags);
				return r;
			  }
			set
			{
				if (pinFlags.IsAllocated)
					throw new InvalidOperationException("Flags is currently pinned. Unpin it to manage FlagsPtr yourself.");
				data->flags = (void *)value.ToPointer();
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe uint FlagsByteStride
		{
			get
			{
				return (uint)(data->flagsStride);
			}
			set
			{
				data->flagsStride = (int)(value);
			}
		}

		/// <summary>
		///
		/// </summary>
		public object IDsPinnedObject
		{
			get
			{
				object r;
				if (pinIDs.IsAllocated)
					r = pinIDs.Target;
				else
					r = null;
				return r ;
			}
		}

		/// <summary>
		/// Unpin IDsPinnedObject. No-op if not pinned.
		/// </summary>
		public unsafe void UnpinIDs()
		{
			if (pinIDs.IsAllocated)
			{
				pinIDs.Free();
				data->ids = null;
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe IntPtr IDsPtr 
		{
			get
			{
				IntPtr r = new IntPtr(data->ids);
				return r;
			  }
			set
			{
				if (pinIDs.IsAllocated)
					throw new InvalidOperationException("IDs is currently pinned. Unpin it to manage IDsPtr yourself.");
				data->ids = (void *)value.ToPointer();
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe uint IDsByteStride
		{
			get
			{
				return (uint)(data->idsStride);
			}
			set
			{
				data->idsStride = (int)(value);
			}
		}

		/// <summary>
		///
		/// </summary>
		[MyDocAttr(typeof(NxParticleUpdateData), "numUpdates", false)]
		public unsafe uint UpdateCount
		{
			get
			{
				return (uint)(data->numUpdates);
			}
			set
			{
				data->numUpdates = (int)(value);
			}
		}

		/// <summary>
		///
		/// </summary>
		[MyDocAttr(typeof(NxParticleUpdateData), "forceMode", false)]
		public unsafe ForceModes ForceMode {
			get
			{
				return (ForceModes)data->forceMode;
			}
			set
			{
				// Stored as the enum's integer value, with no check that it names a defined
				// ForceModes member.
				data->forceMode = (int)value;
			}
		}

	}
}

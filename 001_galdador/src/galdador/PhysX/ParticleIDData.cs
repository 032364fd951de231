/*
 * Manages a native particle ID descriptor in the same way as FluidPacketData. An ID array pinned
 * through pinIDs, or a pointer the caller sets, fills data->ids, and IDsByteStride gives the
 * distance between IDs. An optional owned uint in counts is switched by AutoManageCounts, and
 * while it is on, numIdsPtr cannot be set from outside. Clone runs CopyCustom, which repins the
 * same array and copies the count value, and Dispose frees the pin and the counts.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace galdador.PhysX
{
	public partial class ParticleIDData : NxImmediateAllocUnmanagedBufferClass<NxParticleIdData>
	{
		/// <summary>
		/// Own HGlobal uint, or null when counts are not auto-managed; freed on every dispose path.
		/// </summary>
		internal unsafe uint *counts;

		internal GCHandle pinIDs;

		internal unsafe ParticleIDData(ChangedDelegate OnChanged, NxParticleIdData *desc)
			: base(OnChanged, desc)
		{
		}

		public ParticleIDData Clone()
		{
			return new ParticleIDData(this);
		}

		public unsafe bool IsValid {[return: MarshalAs(UnmanagedType.U1)]get{return Module1.NxParticleIdData_isValid(data);}}

		public unsafe void SetToDefault()
		{
			Module1.NxParticleIdData_setToDefault(data);
			UnpinPinned();
			PostSet();
			PostSet();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)]bool DisposeManaged)
		{
			if (DisposeManaged)
			{
				try
				{
					UnpinPinned();
					Marshal.FreeHGlobal((IntPtr)counts);
					counts = null;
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
					Marshal.FreeHGlobal((IntPtr)counts);
					counts = null;
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		/// <summary>
		/// The copy pins Original's array again under its own handle and keeps a private copy of
		/// the count value, so the two objects can be disposed independently.
		/// </summary>
		internal unsafe void CopyCustom(ParticleIDData Original)
		{
			// unpin
			if (pinIDs.IsAllocated)
				pinIDs.Free();
			data->ids = null;
	
			if (Original.pinIDs.IsAllocated)
			{
				GCHandle newPin = GCHandle.Alloc(Original.pinIDs.Target, GCHandleType.Pinned);
				pinIDs = newPin;
				data->ids = Original.data->ids;
			}

			uint *pThisCount = counts;
			uint *pOtherCount = Original.counts;

			if (pOtherCount != null)
			{
				if (pThisCount == null)
				{
					pThisCount = (uint *)Marshal.AllocHGlobal(sizeof(uint));
					if (pThisCount != null)
						*pThisCount = *Original.counts;
					counts = pThisCount;
				}
				else
					*pThisCount = *pOtherCount;
			}
			else
			{
				if (pThisCount != null)
				{
					Marshal.FreeHGlobal((IntPtr)pThisCount);
					counts = null;
				}
			}
		}

		/// <summary>
		/// Nulls ids even when nothing is pinned, so a pointer set through IDsPtr is dropped as
		/// well; SetToDefault, UnpinAll and managed Dispose all rely on this.
		/// </summary>
		internal unsafe void UnpinPinned()
		{
			if (pinIDs.IsAllocated)
				pinIDs.Free();
			data->ids = null;
		}

		public void UnpinAll()
		{
			UnpinPinned();
			PostSet();
		}

		internal unsafe void ClearCounts()
		{
			data->numIdsPtr = null;
		}

		internal unsafe void DeinitManaged()
		{
			UnpinPinned();
			Marshal.FreeHGlobal((IntPtr)counts);
			counts = null;
		}

		internal unsafe void DeinitUnmanaged()
		{
			Marshal.FreeHGlobal((IntPtr)counts);
			counts = null;
		}

		public unsafe bool AutoManageCounts
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return counts != null;
			  }
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Acts only when the requested state differs from the current one; turning it off
				// frees the block and clears numIdsPtr.
				uint *c = counts, c2;
				if (c != null)
				{
					if (value == false)
					{
						Marshal.FreeHGlobal((IntPtr)c);
						counts = null;
						ClearCounts();
						PostSet();
					}
				}
				else
				{
					if (value == true)
					{
						c2 = (uint *)Marshal.AllocHGlobal(sizeof(uint));
						if (c2 != null)
							*c2 = 0;
						counts = c2;
						PostSet();
					}
				}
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
			// Unlike UnpinPinned, this leaves a caller-set ids pointer alone and skips PostSet
			// when nothing is pinned.
			if (pinIDs.IsAllocated)
			{
				pinIDs.Free();
				data->ids = null;
				PostSet();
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
				// Raw pointers are refused while a pin is held, so ids never points somewhere
				// other than the pinned array.
				if (pinIDs.IsAllocated)
					throw new InvalidOperationException("IDs is currently pinned. Unpin it to manage IDsPtr yourself.");
				data->ids = (void *)value.ToPointer();
				PostSet();
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe uint IDsByteStride
		{
			get
			{
				return (uint)(data->stride);
			}
			set
			{
				// In an unchecked context, values above int.MaxValue wrap around, so 4294967292 is
				// stored as -4.
				data->stride = (int)(value);
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe IntPtr ParticleIDCountPtr 
		{
			get
			{
				IntPtr r = new IntPtr(data->numIdsPtr);
				return r;
			  }
			set
			{
				// A caller pointer is allowed only while counts is null.
				if (counts != null)
					throw new InvalidOperationException("Counts are currently auto-managed. Set the AutoManageCounts property to false to manage ParticleIDCountCountPtr yourself.");
				data->numIdsPtr = (int *)(value.ToPointer());
			}
		}

	}
}

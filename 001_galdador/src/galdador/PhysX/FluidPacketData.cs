/*
 * Wraps a native fluid packet descriptor and keeps track of the memory its pointers refer to. A
 * managed FluidPacket array can be pinned with a GCHandle so that its address goes into
 * data->buffer, or the caller can set that pointer directly. The two are exclusive, because the
 * FluidPacketsPtr setter throws while a pin exists. Separately, counts may own a one-uint block in
 * unmanaged memory, and FluidPacketCountPtr refuses caller pointers while it does. Clone
 * duplicates the pin and the count value through CopyCustom, and Dispose releases both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace galdador.PhysX
{
	public partial class FluidPacketData : NxImmediateAllocUnmanagedBufferClass<NxFluidPacketData>
	{
		/// <summary>
		/// A uint allocated with AllocHGlobal and owned here, or null when counts are not
		/// auto-managed; the getter of AutoManageCounts simply tests it for null.
		/// </summary>
		internal unsafe uint *counts;

		/// <summary>
		/// Pin on the array whose address sits in data-&gt;buffer; IsAllocated tells whether that
		/// pointer came from a pin held here.
		/// </summary>
		internal GCHandle pinFluidPackets;

		internal unsafe FluidPacketData(ChangedDelegate OnChanged, NxFluidPacketData *desc)
			: base(OnChanged, desc)
		{
		}

		public FluidPacketData Clone()
		{
			return new FluidPacketData(this);
		}

		public unsafe bool IsValid {[return: MarshalAs(UnmanagedType.U1)]get{return Module1.NxFluidPacketData_isValid(data);}}

		public unsafe void SetToDefault()
		{
			Module1.NxFluidPacketData_setToDefault(data);
			UnpinPinned();
			PostSet();
			PostSet();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)]bool DisposeManaged)
		{
			// The managed path also frees the pin, while the finalizer path frees only counts and
			// never touches the GCHandle; in both paths the finally block still runs base.Dispose.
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
		/// Takes a new pin of its own on Original's array, so freeing either object's handle never
		/// unpins the other's, and copies the count value into memory this object owns instead of
		/// sharing Original's pointer.
		/// </summary>
		internal unsafe void CopyCustom(FluidPacketData Original)
		{
			// unpin
			if (pinFluidPackets.IsAllocated)
				pinFluidPackets.Free();
			data->buffer = null;
	
			if (Original.pinFluidPackets.IsAllocated)
			{
				GCHandle newPin = GCHandle.Alloc(Original.pinFluidPackets.Target, GCHandleType.Pinned);
				pinFluidPackets = newPin;
				data->buffer = Original.data->buffer;
			}

			uint *pThisCount = counts;
			uint *pOtherCount = Original.counts;

			// Three cases: Original has counts and this has none, so a block is allocated and the
			// value copied; both have counts, so only the value is copied (7 there becomes 7
			// here); Original has none, so this object's block is freed.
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

		internal unsafe void UnpinPinned()
		{
			if (pinFluidPackets.IsAllocated)
				pinFluidPackets.Free();
			data->buffer = null;
		}

		public void UnpinAll()
		{
			UnpinPinned();
			PostSet();
		}

		internal unsafe void ClearCounts()
		{
			data->numPacketsPtr = null;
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
				// Only a change of state acts, so setting true when already true, or false when
				// already false, leaves everything as it is; turning it off also nulls
				// numPacketsPtr.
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
		public object FluidPacketsPinnedObject
		{
			get
			{
				object r;
				if (pinFluidPackets.IsAllocated)
					r = pinFluidPackets.Target;
				else
					r = null;
				return r ;
			}
		}

		/// <summary>
		/// Pins the Source array.
		/// Unpins the currently pinned List if any.
		/// </summary>
		public unsafe void PinFluidPackets(FluidPacket[] Source)
		{
			// The old pin is released first so that pinning again never leaks a handle, and the
			// pointer is nulled before Alloc, so a throwing Alloc leaves no stale address behind.
			if (pinFluidPackets.IsAllocated)
				pinFluidPackets.Free();
			data->buffer = null;
			GCHandle newPin = GCHandle.Alloc(Source, GCHandleType.Pinned);
			pinFluidPackets = newPin;
			IntPtr ptr = pinFluidPackets.AddrOfPinnedObject();
			data->buffer = ptr.ToPointer();
			PostSet();
		}

		/// <summary>
		/// Unpin FluidPacketsPinnedObject and clear FluidPacketsPtr.
		/// </summary>
		public unsafe void UnpinFluidPackets()
		{
			if (pinFluidPackets.IsAllocated)
				pinFluidPackets.Free();
			data->buffer = null;
			PostSet();
		}

		/// <summary>
		///
		/// </summary>
		public unsafe IntPtr FluidPacketsPtr 
		{
			get
			{
				IntPtr r = new IntPtr(data->buffer);
				return r;
			  }
			set
			{
				// A raw pointer is accepted only while no pin is held, which keeps data->buffer
				// and the handle in step.
				if (pinFluidPackets.IsAllocated)
					throw new InvalidOperationException("FluidPackets is currently pinned. Unpin it to manage FluidPacketsPtr yourself.");
				data->buffer = (void *)value.ToPointer();
				PostSet();
			}
		}

		/// <summary>
		///
		/// </summary>
		public unsafe IntPtr FluidPacketCountPtr 
		{
			get
			{
				IntPtr r = new IntPtr(data->numPacketsPtr);
				return r;
			  }
			set
			{
				if (counts != null)
					throw new InvalidOperationException("Counts are currently auto-managed. Set the AutoManageCounts property to false to manage FluidPacketCountCountPtr yourself.");
				data->numPacketsPtr = (int *)(value.ToPointer());
			}
		}

	}
}

using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System;
namespace galdador.PhysX
{
/// <summary>
/// Describes a split pair of tetrahedra.
/// </summary>
[StructLayout(LayoutKind.Explicit, Pack = 8)]
public struct SoftBodySplitPair
{
	/// <summary>
	/// Explicit layout places the second byte at offset 11, so one pair spans at least 12 bytes.
	/// SplitPairsByteStride is set separately.
	/// </summary>
	[FieldOffset(0)]
	internal byte first;
	[FieldOffset(11)]
	internal byte last;
internal void PostSet()
{
}
}
/// <summary>
/// Data for keeping track of changes in the split pairs of soft bodies.
/// </summary>
public unsafe partial class SoftBodySplitPairData : ObjectData
{
	internal uint* counts;
	/// <summary>
	/// While allocated, the buffer pointer at byte 8 holds this handle's pinned address.
	/// </summary>
	internal System.Runtime.InteropServices.GCHandle pinSplitPairs;
	internal SoftBodySplitPairData(ChangedDelegate OnChanged, NxSoftBodySplitPairData* desc): base(OnChanged, desc)
	{
	}
	/// <summary>
	/// Creates a SoftBodySplitPairData being a copy of this SoftBodySplitPairData.
	/// </summary>
	/// <returns>The copy.</returns>
	public SoftBodySplitPairData Clone()
	{
		return new SoftBodySplitPairData(this);
	}
	/// <summary>
	/// Tests for whether the structure is valid, i.e. its restrictions are met.
	/// </summary>
	public bool IsValid
	{
		
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		get
		{
			return Module1.NxSoftBodySplitPairData_isValid(data);
		}
	}
	/// <summary>
	/// Resets all properties to their default value.
	/// </summary>
	public void SetToDefault()
	{
		Module1.NxSoftBodySplitPairData_setToDefault(data);
		// Runs after the native reset and zeroes the buffer pointer whatever the reset wrote.
		this.UnpinPinned();
		this.PostSet();
		this.PostSet();
	}
	private void DisposeSelf()
	{
		UnpinPinned();
		Marshal.FreeHGlobal((IntPtr)this.counts);
		counts = null;
	}
	private void DisposeUnmanaged()
	{
		Marshal.FreeHGlobal((IntPtr)this.counts);
		counts = null;
	}
	internal void CopyCustom(SoftBodySplitPairData From)
	{
		// Native layout used here: byte 0 holds the maximum, byte 4 the count pointer, byte 8 the
		// buffer pointer, byte 12 the stride.
		if (this.pinSplitPairs.IsAllocated) this.pinSplitPairs.Free();
		*((int*)((byte*)data + 8)) = 0;
		if (From.pinSplitPairs.IsAllocated)
		{
			// The copy takes its own pinned handle on the same array, so either object can unpin
			// without releasing the other's pin.
			GCHandle handle = GCHandle.Alloc(From.pinSplitPairs.Target, GCHandleType.Pinned);
			this.pinSplitPairs = handle;
			*((int*)((byte*)data + 8)) = (int)(*(((int*)((byte*)From.data + 8))));
		}
		uint* num3;
		// The count value is copied into this object's own slot rather than sharing the source's.
		// If the source does not auto-manage counts, this object's slot is freed.
		if ((num3 = From.counts) != null)
		{
			uint* num = this.counts;
			if (num == null)
			{
				uint* num2 = (uint*)Marshal.AllocHGlobal(4);
				if (num2 != null)
				{
					num2[0] = (uint)(*((int*)num3));
					num = num2;
				}
				else
				{
					// A failed allocation leaves counts unmanaged.
					num = null;
				}
				counts = num;
			}
			else
			{
				num[0] = (uint)(*((int*)num3));
			}
		}
		else if ((num3 = counts) != null)
		{
			Marshal.FreeHGlobal((IntPtr)num3);
			counts = null;
		}
	}
	internal void UnpinPinned()
	{
		// Does not call PostSet; the public callers do.
		if (this.pinSplitPairs.IsAllocated) this.pinSplitPairs.Free();
		*((int*)((byte*)data + 8)) = 0;
	}
	/// <summary>
	/// If pinned, unpins all pinned arrays.
	/// </summary>
	public void UnpinAll()
	{
		UnpinPinned();
		this.PostSet();
	}
	internal void ClearCounts()
	{
		(*((int*)((byte*)data + 4))) = 0;
	}
	internal void DeinitManaged()
	{
		UnpinPinned();
		Marshal.FreeHGlobal((IntPtr)this.counts);
		counts = null;
	}
	internal void DeinitUnmanaged()
	{
		Marshal.FreeHGlobal((IntPtr)this.counts);
		counts = null;
	}
	/// <summary>
	/// Indicates whether the structure should automatically handle required memory allocation of the statistic properties.
	/// </summary>
	public bool AutoManageCounts
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return (this.counts != null);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			uint* num = this.counts;
			if (num != null)
			{
				// Setting the current state again returns early without PostSet.
				if (value)
					return;
				Marshal.FreeHGlobal((IntPtr)num);
				counts = null;
				// Turning auto-management off also zeroes the native count pointer.
				ClearCounts();
			}
			else
			{
				if (!value)
					return;
				uint* num2 = (uint*)Marshal.AllocHGlobal(4);
				if (num2 != null)
				{
					num2[0] = 0U;
					num = num2;
				}
				else
				{
					num = null;
				}
				counts = num;
			}
			this.PostSet();
		}
	}
	/// <summary>
	/// If pinned via PinSplitPairs, contains the source of the pinned pointer; otherwise null.
	/// </summary>
	public object SplitPairsPinnedObject
	{
		get { return (this.pinSplitPairs.IsAllocated ? this.pinSplitPairs.Target : null); }
	}
	/// <summary>
	/// Pins the data pointed to by the split pairs pointer.
	/// The garbage collector is notified not to move this buffer. UnpinSplitPairs() or UnpinAll() must be called to unpin the buffer when pinning is no longer required.
	/// Counts must be set manually using the counts pointers.
	/// </summary>
	/// <param name="Source">The source pointed to by the split pairs pointer.</param>
	public void PinSplitPairs(SoftBodySplitPair[] Source)
	{
		// Any earlier pin is released first, so pinning again does not leak a handle.
		if (this.pinSplitPairs.IsAllocated) this.pinSplitPairs.Free();
		*((int*)((byte*)data + 8)) = 0;
		GCHandle handle = GCHandle.Alloc(Source, GCHandleType.Pinned);
		this.pinSplitPairs = handle;
		System.IntPtr address = this.pinSplitPairs.AddrOfPinnedObject();
		*((int*)((byte*)data + 8)) = (int)address.ToPointer();
		this.PostSet();
	}
	/// <summary>
	/// If the data pointed to by the split pairs pointer is pinned, unpins the buffer.
	/// </summary>
	public void UnpinSplitPairs()
	{
		if (this.pinSplitPairs.IsAllocated) this.pinSplitPairs.Free();
		*((int*)((byte*)data + 8)) = 0;
		this.PostSet();
	}
	/// <summary>
	/// Buffer for list of split pairs.
	/// </summary>
	public System.IntPtr SplitPairsPtr
	{
		
		
		get
		{
			IntPtr _value = new System.IntPtr(*(((int*)((byte*)data + 8))));
			return _value;
		}
		set
		{
			// Refused while pinned, so the stored address keeps matching the pinned array.
			if (this.pinSplitPairs.IsAllocated) throw new System.InvalidOperationException("SplitPairs is currently pinned. Unpin it to manage SplitPairsPtr yourself.");
			*((int*)((byte*)data + 8)) = (int)value.ToPointer();
			this.PostSet();
		}
	}
	/// <summary>
	/// The stride is given in bytes.
	/// </summary>
	public uint SplitPairsByteStride
	{
		
		
		get
		{
			return (uint)(*((int*)((byte*)data + 12)));
		}
		set
		{
			*((int*)((byte*)data + 12)) = (int)value;
		}
	}
	/// <summary>
	/// Points to the number of split pairs of the cloth.
	/// </summary>
	public System.IntPtr SplitPairCountPtr
	{
		
		
		get
		{
			IntPtr _value = new System.IntPtr(*(((int*)((byte*)data + 4))));
			return _value;
		}
		set
		{
			// Refused while counts are auto-managed. Unlike the other setters, this one does not
			// call PostSet.
			if (this.counts != null) throw new System.InvalidOperationException("Counts are currently auto-managed. Set the AutoManageCounts property to false to manage SplitPairCountCountPtr yourself.");
			*((int*)((byte*)data + 4)) = (int)value.ToPointer();
		}
	}
	[MyDocAttr(typeof(NxSoftBodySplitPairData), "maxSplitPairs", false)]
	/// <summary>
	/// Maximum size of the split pairs buffer.
	/// </summary>
	public uint MaxSplitPairCount
	{
		
		
		get
		{
			return (uint)(*((int*)data));
		}
		set
		{
			*((int*)data) = (int)value;
			this.PostSet();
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
}
}

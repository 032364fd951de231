/*
 * Gives managed views over native PhysX arrays and buffers. ActorPairFilter is a struct around a
 * pointer, and its Filtered property reads and writes native memory directly. ActorCollection2 and
 * ActorShapeCollection are ReadOnlyCollection wrappers over internal IList implementations that
 * reject every change and keep a reference back to their owner, which their enumerators also hold.
 * ActorCollection2 also owns a small unmanaged handle that records a native actor array and its
 * count. Disposing either collection disposes its list, which drops the owner reference, and
 * ActorCollection2 then frees its handle. SweepQueryHits frees its hit array and its user-data
 * GCHandle on both dispose paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Mogre.PhysX
{
	/// <summary>
	/// Copying this struct copies only the pointer, so all copies refer to the same native filter.
	/// </summary>
	public struct ActorPairFilter
	{
		internal unsafe NxActorPairFilter* data;
		
		internal unsafe ActorPairFilter(NxActorPairFilter* data)	{			this.data = data;		}
		/// <summary>
		/// Get and set go straight through the pointer, so a write is seen at once by the native
		/// side and by every copy of the struct.
		/// </summary>
		public unsafe bool Filtered	{			get { return data->isFiltered; }			set { data->isFiltered = value; }		}
		
		/// <summary>
		/// Sets data directly without running the constructor, which gives the same result as new
		/// ActorPairFilter(data).
		/// </summary>
		internal static unsafe ActorPairFilter Cast(NxActorPairFilter* data) { ActorPairFilter ret; ret.data = data; return ret; }
		
	}
	internal partial class ActorPairFilterList : IList<ActorPairFilter>, IDisposable
	{
		internal ActorPairFilterCollection ownerptr;
		
		internal ActorPairFilterList(ActorPairFilterCollection ownerptr) { this.ownerptr = ownerptr; }
		
		/// <summary>
		/// Matches by pointer rather than by value, so two wrappers of the same native filter
		/// compare equal. It scans linearly up to Count and returns -1 when the filter is absent,
		/// including on an empty list.
		/// </summary>
		public virtual unsafe int IndexOf(ActorPairFilter m) {
			for (var i = 0; i < Count; ++i)
				if (this[i].data == m.data)
					return i;
			return -1;
		}
		
		public virtual bool Contains(ActorPairFilter m) {
			return IndexOf(m) != -1;
		}
		
		/// <summary>
		/// The list is read-only, and every mutator below throws NotSupportedException.
		/// </summary>
		public virtual bool IsReadOnly { get { return true; } }
		public virtual void Add(ActorPairFilter item) { throw new NotSupportedException(); }
		public virtual void Insert(int index, ActorPairFilter item) { throw new NotSupportedException(); }
		public virtual void RemoveAt(int index) { throw new NotSupportedException(); }
		public virtual bool Remove(ActorPairFilter item) { throw new NotSupportedException(); }
		public virtual void Clear() { throw new NotSupportedException(); }
		/// <summary>
		/// Writes Count items starting at arr[index], so Count 3 with index 2 fills arr[2] to
		/// arr[4]. An array that is too short throws IndexOutOfRangeException partway through,
		/// leaving the earlier slots already written.
		/// </summary>
		public virtual void CopyTo(ActorPairFilter[] arr, int index) { for (var i = 0; i < Count; ++i) arr[i + index] = this[i]; }
		internal virtual System.Collections.IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator(); }
		/// <summary>
		/// Each call creates a fresh Enumerator bound to the owner collection.
		/// </summary>
		public virtual IEnumerator<ActorPairFilter> GetEnumerator() { return new Enumerator(ownerptr); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
		
		/// <summary>
		/// Only drops the owner reference, and the filters themselves are not freed.
		/// </summary>
		protected virtual void Dispose(bool disposing) { if (disposing) { ownerptr = null; } }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		
		public partial class Enumerator : IEnumerator<ActorPairFilter>
		{
			ActorPairFilterCollection ownerptr;
			int idx;
			
			/// <summary>
			/// idx -1 is the position before the first element, and Reset returns to it.
			/// </summary>
			public Enumerator(ActorPairFilterCollection ownerptr) { this.ownerptr = ownerptr; idx = -1; }
			
			public virtual void Reset() { idx = -1; }
			object System.Collections.IEnumerator.Current { get { return Current; } }
			protected virtual void Dispose(bool disposing) { }
			public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		}
		
	}
	public class ActorCollection2 : ReadOnlyCollection<Actor>, IDisposable
	{
		internal unsafe NativeActorListHandle* ptr;
		internal unsafe NativeActorListHandle* GetNx() { return ptr; }
		
		/// <summary>
		/// The base constructor runs before this instance can be passed, so the ActorList is
		/// created with a null owner and set to this afterward. The handle stores the caller's
		/// items pointer and count, and only the handle block is allocated here, not the array it
		/// points to.
		/// </summary>
		internal unsafe ActorCollection2(NxActor** items, int count) :base(new ActorList(null)) { (Items as ActorList).ownerptr = this;
			var handle = (NativeActorListHandle*)Marshal.AllocHGlobal(sizeof(NativeActorListHandle));
			handle->items = items;
			handle->count = count;
			ptr = handle;
		}
		
		/// <summary>
		/// Disposes the list first, which clears its back-reference, then frees the handle.
		/// </summary>
		private void ReleaseAll()
		{
			var items = Items as IDisposable;
			if (items != null)
				items.Dispose();
			FreeHandle();
		}
		
		/// <summary>
		/// Clears the handle's fields before freeing it, and ptr is nulled either way, so a
		/// repeated call does nothing more and IsDisposed reports true.
		/// </summary>
		private unsafe void FreeHandle()
		{
			var handle = ptr;
			if (handle != null) {
				handle->items = null;
				handle->count = 0;
				Marshal.FreeHGlobal((IntPtr)handle);
			}
			ptr = null;
		}
		
		public override string ToString() { return IsDisposed ? "DISPOSED" : base.ToString(); }
		
		public unsafe bool IsDisposed { 			
			[return: MarshalAs(UnmanagedType.U1)]			get { return ptr == null; }		}
		
		protected virtual void Dispose(bool disposing) {
			// The disposing path also disposes the managed list, while the other path touches only
			// the unmanaged handle.
			if (disposing) { ReleaseAll(); } else { FreeHandle(); } }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		
	}
	internal partial class ActorList : IList<Actor>, IDisposable
	{
		internal ActorCollection2 ownerptr;
		
		internal ActorList(ActorCollection2 ownerptr) { this.ownerptr = ownerptr; }
		
		/// <summary>
		/// Uses == on Actor, which means reference equality unless Actor overloads the operator.
		/// </summary>
		public virtual int IndexOf(Actor m) {
			for (var i = 0; i < Count; ++i)
				if (this[i] == m)
					return i;
			return -1;
		}
		
		public virtual bool Contains(Actor m) {
			return IndexOf(m) != -1;
		}
		
		public virtual bool IsReadOnly { get { return true; } }
		public virtual void Add(Actor item) { throw new NotSupportedException(); }
		public virtual void Insert(int index, Actor item) { throw new NotSupportedException(); }
		public virtual void RemoveAt(int index) { throw new NotSupportedException(); }
		public virtual bool Remove(Actor item) { throw new NotSupportedException(); }
		public virtual void Clear() { throw new NotSupportedException(); }
		public virtual void CopyTo(Actor[] arr, int index) { for (var i = 0; i < Count; ++i) arr[i + index] = this[i]; }
		internal virtual System.Collections.IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator(); }
		public virtual IEnumerator<Actor> GetEnumerator() { return new Enumerator(ownerptr); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
		
		/// <summary>
		/// Only drops the reference to the owning collection.
		/// </summary>
		protected virtual void Dispose(bool disposing) { if (disposing) { ownerptr = null; } }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		
		public partial class Enumerator : IEnumerator<Actor>
		{
			ActorCollection2 ownerptr;
			int idx;
			
			public Enumerator(ActorCollection2 ownerptr) { this.ownerptr = ownerptr; idx = -1; }
			
			public virtual void Reset() { idx = -1; }
			object System.Collections.IEnumerator.Current { get { return Current; } }
			protected virtual void Dispose(bool disposing) { }
			public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		}
		
	}
	
	internal class ActorShapeCollection : ReadOnlyCollection<Shape>, IDisposable
	{
		/// <summary>
		/// The list keeps the Actor as its owner, and the collection holds no native memory, so
		/// Dispose only forwards to the list.
		/// </summary>
		public ActorShapeCollection(Actor ownerptr) :base(new ActorShapeList(ownerptr)) { }
		
		private void DisposeItems()
		{
			var items = Items as IDisposable;
			if (items != null)
				items.Dispose();
		}
		
		protected virtual void Dispose(bool disposing) {
			if (disposing) { DisposeItems(); } }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		
	}
	internal partial class ActorShapeList : IList<Shape>, IDisposable
	{
		internal Actor ownerptr;
		
		internal ActorShapeList(Actor ownerptr) { this.ownerptr = ownerptr; }
		
		public virtual int IndexOf(Shape m) {
			for (var i = 0; i < Count; ++i)
				if (this[i] == m)
					return i;
			return -1;
		}
		
		public virtual bool Contains(Shape m) {
			return IndexOf(m) != -1;
		}
		
		public virtual bool IsReadOnly { get { return true; } }
		public virtual void Add(Shape item) { throw new NotSupportedException(); }
		public virtual void Insert(int index, Shape item) { throw new NotSupportedException(); }
		public virtual void RemoveAt(int index) { throw new NotSupportedException(); }
		public virtual bool Remove(Shape item) { throw new NotSupportedException(); }
		public virtual void Clear() { throw new NotSupportedException(); }
		public virtual void CopyTo(Shape[] arr, int index) { for (var i = 0; i < Count; ++i) arr[i + index] = this[i]; }
		internal virtual System.Collections.IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator(); }
		public virtual IEnumerator<Shape> GetEnumerator() { return new Enumerator(ownerptr); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
		
		/// <summary>
		/// Drops the Actor reference, and the shapes themselves are not disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing) { if (disposing) { ownerptr = null; } }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		
		public partial class Enumerator : IEnumerator<Shape>
		{
			Actor ownerptr;
			int idx;
			
			public Enumerator(Actor ownerptr) { this.ownerptr = ownerptr; idx = -1; }
			
			public virtual void Reset() { idx = -1; }
			object System.Collections.IEnumerator.Current { get { return Current; } }
			protected virtual void Dispose(bool disposing) { }
			public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		}
		
	}
	
	public class SweepQueryHits : SweepQueryHitBuffer
	{
		/// <summary>
		/// Released with Marshal.FreeHGlobal and set to null in FreeNative.
		/// </summary>
		internal unsafe NxSweepQueryHit* items;
		/// <summary>
		/// Block whose first 4 bytes hold a GCHandle value, released the same way as
		/// FluidEmitterBase.rootptr: the handle is freed, the slot zeroed and the block freed.
		/// </summary>
		internal unsafe NativeUserData* userdata;
		
		private void ReleaseManaged()
		{
			FreeNative();
		}
		
		private unsafe void FreeNative()
		{
			Marshal.FreeHGlobal((IntPtr)items);
			items = null;
			var ud = userdata;
			if (ud != null) {
				GCHandle handle = (GCHandle)new IntPtr(*(int*)ud);
				handle.Free();
				*(int*)ud = 0;
				Marshal.FreeHGlobal((IntPtr)ud);
			}
			userdata = null;
		}
		
		/// <summary>
		/// Writes count as a uint into bytes 4 to 7 of the block at ptr, bypassing any managed
		/// field. Example: SetCount(5) stores 5 at ptr+4 and leaves the first 4 bytes unchanged.
		/// </summary>
		internal unsafe void SetCount(uint count) { *(uint*)((byte*)ptr + 4) = count; }
		
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
			// Both paths end in FreeNative, since ReleaseManaged only calls it, and finally still
			// runs SweepQueryHitBuffer.Dispose with the same flag if freeing throws.
			if ( disposing )
			{
				try {
					ReleaseManaged();
				}
				finally { base.Dispose(true); }
			}
			else
			{
				try {
					FreeNative();
				}
				finally { base.Dispose(false); }
			}
		}
	}
}

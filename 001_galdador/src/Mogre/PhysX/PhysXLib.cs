/*
 * Wraps native PhysX contact-stream iteration and fluid-emitter handles for managed code.
 * ContactStreamIterator forwards every call to a __Ext__ native function with its data pointer and
 * converts vectors to Vector3. FluidEmitter, NamedFluidEmitter and FluidEmitterBase form a chain
 * of Dispose overrides. Each one releases its own part in a try block and then calls its base in
 * finally, so the name buffer, the emitter pointer and the root GCHandle are released from the
 * derived class down. NativeObjectBase is a small disposable holder of an emitter pointer, used by
 * FluidEmitter.ProxyFlags.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Mogre.PhysX {
///<summary>
/// Iterates over the pairs, patches and points of a contact stream.
///</summary>
	public class ContactStreamIterator : NativeIteratorBase
	{
		/// <summary>
		/// Iterate to the next touch pair.
		/// </summary>
		public unsafe bool NextPair()         {
			// Each Next call returns the native result unchanged, and the pair, patch and point
			// properties below read whatever position the native iterator in data currently holds.
			return __Ext__.NxContactStreamIterator_goNextPair(data);
		}
		/// <summary>
		/// Iterate to the next patch.
		/// </summary>
		public unsafe bool NextPatch()         {
			return __Ext__.NxContactStreamIterator_goNextPatch(data);
		}
		/// <summary>
		/// Iterate to the next point.
		/// </summary>
		public unsafe bool NextPoint()         {
			return __Ext__.NxContactStreamIterator_goNextPoint(data);
		}
		/// <summary>
		/// See #NextPair()
		/// </summary>
		public unsafe uint PairCount         {
			get {
				return __Ext__.NxContactStreamIterator_getNumPairs(data);
			}
		}
		/// <summary>
		/// See #NextPatch()
		/// </summary>
		public unsafe uint PatchCount         {
			get {
				return __Ext__.NxContactStreamIterator_getNumPatches(data);
			}
		}
		/// <summary>
		/// See #NextPatch()
		/// </summary>
		public unsafe uint PatchesRemaining         {
			get {
				return __Ext__.NxContactStreamIterator_currentPatchRemainded(data);
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe uint PointCount         {
			get {
				return __Ext__.NxContactStreamIterator_getNumPoints(data);
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe uint PointsRemaining         {
			get {
				return __Ext__.NxContactStreamIterator_currentPointRemainded(data);
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe uint FeatureIndex0         {
			get {
				return __Ext__.NxContactStreamIterator_getPointFeatureIndex0(data);
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe uint FeatureIndex1         {
			get {
				return __Ext__.NxContactStreamIterator_getPointFeatureIndex1(data);
			}
		}
		/// <summary>
		/// See #NextPatch()
		/// </summary>
		public unsafe ShapeFlags ShapeFlags         {
			get {
				// The native uint is reinterpreted bit for bit as ShapeFlags with no range check,
				// so bits the enum does not name pass through as they are.
				return (ShapeFlags) __Ext__.NxContactStreamIterator_getShapeFlags(data);
			}
		}
		/// <summary>
		/// See #NextPatch()
		/// </summary>
		public unsafe Vector3 PatchNormal         {
			get {
				// The native call returns a pointer, which is dereferenced at once and its three
				// components copied into a managed Vector3, so the returned value does not change
				// when the iterator later moves.
				NxVec3 _retval = *__Ext__.NxContactStreamIterator_getPatchNormal(data);
				Vector3 retval; retval.x = _retval.x; retval.y = _retval.y; retval.z = _retval.z; return retval;
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe Vector3 Point         {
			get {
				NxVec3 _retval = *__Ext__.NxContactStreamIterator_getPoint(data);
				Vector3 retval; retval.x = _retval.x; retval.y = _retval.y; retval.z = _retval.z; return retval;
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe float Separation         {
			get {
				return (float) __Ext__.NxContactStreamIterator_getSeparation(data);
			}
		}
		/// <summary>
		/// See #NextPoint()
		/// </summary>
		public unsafe float PointNormalForce         {
			get {
				return (float) __Ext__.NxContactStreamIterator_getPointNormalForce(data);
			}
		}
		
	}
	
	public partial class FluidEmitter : NamedFluidEmitter
	{
		
		
		/// <summary>
		/// Built lazily and cached by Flags, and it stays null while the emitter has no native
		/// pointer.
		/// </summary>
		internal ProxyFlags proxyFlags;
		
		/// <summary>
		/// This private method belongs to FluidEmitter alone, and the same-named private methods in
		/// NamedFluidEmitter and FluidEmitterBase are separate methods not reached through it.
		/// </summary>
		private void MarkInUse()
		{
		}
		
		public Fluid Fluid         {
			get {
				return Owner;
			}
		}
		public unsafe ProxyFlags Flags         {
			// Reads ptr into a local once and builds ProxyFlags only when it is non-null, because
			// the NativeObjectBase constructor throws ArgumentNullException on null. Example:
			// after disposal ptr is null, so Flags returns the earlier cached instance or null.
			get { if(proxyFlags == null) { var ptr = this.ptr; if (ptr != null) proxyFlags = new ProxyFlags(ptr); } return proxyFlags; }
		}
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// The disposing path runs InternalDispose and the other path runs MarkInUse, and in
			// both, finally passes the same flag to NamedFluidEmitter.Dispose, so the base chain
			// still runs if the first step throws.
			if( disposing )
			{
				try {
					InternalDispose();
				}
				finally { base.Dispose(true); }
			}
			else
			{
				try {
					MarkInUse();
				}
				finally { base.Dispose(false); }
			}
		}
		/// <summary>
		/// Holds its own copy of the emitter pointer through NativeObjectBase, so its IsDisposed
		/// and Dispose track that copy independently of the emitter's ptr.
		/// </summary>
		public class ProxyFlags : NativeObjectBase
		{
			internal unsafe ProxyFlags(NxFluidEmitter* ptr) : base(ptr) {}
		}
	}
	
	public partial class FluidEmitterBase : NativeWrapperBase
	{
		/// <summary>
		/// Set to null by evict_vc7, and IsDisposed, ToString and NamedFluidEmitter.Name all test
		/// it to report disposal.
		/// </summary>
		internal unsafe NxFluidEmitter* ptr;
		/// <summary>
		/// Unmanaged block whose first 4 bytes hold the integer value of a GCHandle, and evict_vc7
		/// frees both the handle and the block.
		/// </summary>
		internal unsafe NativeRootHandle* rootptr;
		
		internal unsafe NxFluidEmitter* GetNx() { return ptr; }
		private void MarkInUse()         {
			evict_vc7();
		}
		
		private unsafe void evict_vc7()         {
			var rootptr = this.rootptr;
			if (rootptr != null) {
				// Rebuilds the GCHandle from the stored integer and frees it, then zeroes the slot
				// and releases the block.
				GCHandle handle = (GCHandle)new IntPtr(*(int*)rootptr);
				handle.Free();
				*(int*)rootptr = 0;
				Marshal.FreeHGlobal((IntPtr)rootptr);
			}
			// Both fields are cleared even when rootptr was already null, so a second call does
			// nothing more and IsDisposed becomes true.
			this.rootptr = null;
			ptr = null;
		}
		
		public unsafe bool IsDisposed { 			
			[return: MarshalAs(UnmanagedType.U1)]			get { return ptr == null; }		}
		
		public override unsafe string ToString() {			return ptr == null ? "DISPOSED" : base.ToString();		}
		
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
			try {
				// evict_vc7 runs for both values of disposing, and finally makes
				// NativeWrapperBase.Dispose run even if freeing the handle throws.
				evict_vc7();
			}
			finally { base.Dispose(disposing); }
		}
		
		/// <summary>
		/// ud must point at 4 bytes holding a GCHandle value, laid out as rootptr is. The handle's
		/// Target is cast to FluidEmitter, so an InvalidCastException follows if it holds another
		/// type.
		/// </summary>
		internal static unsafe FluidEmitter CastUserData(void* ud) {			GCHandle handle = (GCHandle)new IntPtr(*(int*)ud);
			return (FluidEmitter) handle.Target;		}
		
	}
	
	public class NamedFluidEmitter : FluidEmitterBase
	{
		/// <summary>
		/// Unmanaged null-terminated byte string holding the name, where null means unnamed, and it
		/// is freed and cleared on either dispose path.
		/// </summary>
		unsafe sbyte* namestr;
		private unsafe void MarkInUse()         {
			Marshal.FreeHGlobal((IntPtr)namestr);
			namestr = null;
		}
		
		private unsafe void RemoveFromManaged()         {
			Marshal.FreeHGlobal((IntPtr)namestr);
			namestr = null;
		}
		
		/// <summary>
		/// Prefers the name, then reports DISPOSED, and otherwise falls back to
		/// FluidEmitterBase.ToString, which repeats the ptr check.
		/// </summary>
		public override unsafe string ToString()         { return (namestr != null) ? new string(namestr) : (ptr == null) ? "DISPOSED" : base.ToString(); }
		public unsafe string Name         {
			// Unlike ToString, this reports DISPOSED whenever ptr is null, even if namestr is
			// still set, and a live emitter without a name gives null.
			get { return ptr == null ? "DISPOSED" : namestr != null ? new string(namestr) : null; }
		}
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )         {
			// Both branches free namestr through private methods with identical bodies, then pass
			// the same flag on to FluidEmitterBase.Dispose in finally.
			if( disposing )
			{
				try {
					MarkInUse();
				}
				finally { base.Dispose(disposing); }
			}
			else
			{
				try {
					RemoveFromManaged();
				}
				finally { base.Dispose(disposing); }
			}
		}
		internal unsafe NamedFluidEmitter(NxFluidEmitter* ptr)	: base(ptr) {}
	}
	
	public class NativeObjectBase : IDisposable
	{
		internal unsafe NxFluidEmitter* data;
		/// <summary>
		/// Assigns first and then throws ArgumentNullException on a null pointer, so no instance
		/// finishes construction with a null data.
		/// </summary>
		protected unsafe NativeObjectBase(NxFluidEmitter* data) { this.data = data; if (data == null) throw new ArgumentNullException(); }
		
		public unsafe bool IsDisposed { 			
			[return: MarshalAs(UnmanagedType.U1)]			get { return data == null; }		}
		
		public override unsafe string ToString() {			return data == null ? "DISPOSED": base.ToString();		}
		
		/// <summary>
		/// Both branches only drop the pointer, and nothing native is freed here.
		/// </summary>
		protected virtual unsafe void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
			if ( disposing )
			{ 
				data = null;
			}
			else
			{ 
				data = null;
			}
		}
		/// <summary>
		/// Calls the virtual overload with true and suppresses finalization, and DeleteSelf simply
		/// forwards to this method.
		/// </summary>
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		internal void DeleteSelf() { if (this != null) Dispose(); }
		
	}}

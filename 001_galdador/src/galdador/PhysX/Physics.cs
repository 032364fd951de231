/*
 * Owns a native physics SDK pointer and keeps managed wrappers for the objects it hands out. Each
 * resource kind has a dictionary keyed by native address, and the WrapOrGet overloads look a
 * pointer up there before building a wrapper, so one native object maps to one managed instance.
 * The public mesh properties expose those dictionaries' live value views. Convenience overloads
 * fill in default arguments and forward to fuller ones, and Dispose(true) releases the native SDK
 * through Physics_delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Collections.ObjectModel; 
using System.Collections.Generic;
#pragma warning disable 1591

namespace galdador.PhysX
{
	public partial class Physics : IDisposable
    {
		/// <summary>
		/// Native SDK pointer; IsDisposed reports true whenever it is zero.
		/// </summary>
		internal unsafe NxPhysicsSDK* ptr;
		
		internal ObjectLink First;
		
		internal unsafe NxPhysicsSDK* GetNx()
        {
			return ptr;
		}
		
		static int instancecount = 0;
		
		/// <summary>
		/// Scenes returns null until this runs and again after DeInitLists, which disposes the
		/// collection before dropping it.
		/// </summary>
		void InitLists()
		{
			listscenes = new ScenesReadOnlyCollection(this);
		}
		
		void DeInitLists()
		{
			if (listscenes != null)
				((IDisposable)listscenes).Dispose();
			listscenes = null;
		}

        public unsafe bool IsDisposed
        {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return ((IntPtr)this.ptr == IntPtr.Zero); }
		}
		

        public PhysicsCollection ExtractCollection(string CollectionID)
        {
			return ExtractCollection(CollectionID, null);
		}
		
		public PhysicsCollection ExtractCollection()
        {
			return ExtractCollection(null, null);
		}
		
		[return: MarshalAs (UnmanagedType.U1)]
		public bool CoreDump(string Filename, NXUFileTypes Type, [MarshalAs (UnmanagedType.U1)] bool SaveDefaults, [MarshalAs (UnmanagedType.U1)] bool Cook) 
        {
			return CoreDump(Filename, Type, SaveDefaults, Cook, null);
		}
		
		[return: MarshalAs (UnmanagedType.U1)]
		public bool CoreDump(string Filename, NXUFileTypes Type, [MarshalAs (UnmanagedType.U1)] bool SaveDefaults) 
        {
			return CoreDump(Filename, Type, SaveDefaults, false, null);
		}
		
		/// <summary>
		/// Shortest form, forwarding with SaveDefaults true, Cook false and a null final argument.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		public bool CoreDump(string Filename, NXUFileTypes Type) 
        {
			return CoreDump(Filename, Type, true, false, null);
		}
		
		private ReadOnlyCollection<Scene> listscenes;
		public ReadOnlyCollection<Scene> Scenes {
			get { return listscenes; }
		}

        /// <summary>
        /// Keyed by the native object's address; each dictionary must be assigned before the
        /// matching WrapOrGet is called, or the TryGetValue call fails on a null reference.
        /// </summary>
        internal Dictionary<IntPtr, TriangleMesh> trimeshes;
        internal Dictionary<IntPtr, ConvexMesh> convexmeshes;
        internal Dictionary<IntPtr, CCDSkeleton> ccdskels;
        internal Dictionary<IntPtr, HeightField> hfields;
        internal Dictionary<IntPtr, ClothMesh> clothmeshes;
        internal Dictionary<IntPtr, SoftBodyMesh> softbodymeshes;
		
		internal unsafe SoftBodyMesh WrapOrGet(NxSoftBodyMesh* o)
        {
			SoftBodyMesh retobj = null;
			IntPtr ptrnx = new IntPtr(o);
			// The first call for an address builds and stores a wrapper; any later call with the
			// same address returns that stored wrapper instead of making a second one.
			if (!softbodymeshes.TryGetValue(ptrnx, out retobj)) {
				IntPtr ptr = new IntPtr(o);
				retobj = new SoftBodyMesh(this, o);
				softbodymeshes.Add(ptr, retobj);
			}
			return retobj;
		}
		
		internal unsafe ClothMesh WrapOrGet(NxClothMesh* o)
        {
			ClothMesh retobj = null;
			IntPtr ptrnx = new IntPtr(o);
			if (!clothmeshes.TryGetValue(ptrnx, out retobj)) {
				IntPtr ptr = new IntPtr(o);
				retobj = new ClothMesh(this, o);
				clothmeshes.Add(ptr, retobj);
			}
			return retobj;
		}
		
		internal unsafe HeightField WrapOrGet(NxHeightField* o)
        {
			HeightField retobj = null;
			IntPtr ptrnx = new IntPtr(o);
			if (!hfields.TryGetValue(ptrnx, out retobj)) {
				IntPtr ptr = new IntPtr(o);
				retobj = new HeightField(this, o);
				hfields.Add(ptr, retobj);
			}
			return retobj;
		}
		
		internal unsafe CCDSkeleton WrapOrGet(NxCCDSkeleton* o)
        {
			CCDSkeleton retobj = null;
			IntPtr ptrnx = new IntPtr(o);
			if (!ccdskels.TryGetValue(ptrnx, out retobj)) {
				IntPtr ptr = new IntPtr(o);
				retobj = new CCDSkeleton(this, o);
				ccdskels.Add(ptr, retobj);
			}
			return retobj;
		}
		
		internal unsafe ConvexMesh WrapOrGet(NxConvexMesh* o)
        {
			ConvexMesh retobj = null;
			IntPtr ptrnx = new IntPtr(o);
			if (!convexmeshes.TryGetValue(ptrnx, out retobj)) {
				IntPtr ptr = new IntPtr(o);
				retobj = new ConvexMesh(this, o);
				convexmeshes.Add(ptr, retobj);
			}
			return retobj;
		}
		
		internal unsafe TriangleMesh WrapOrGet(NxTriangleMesh* o)
        {
			TriangleMesh retobj = null;
			IntPtr ptrnx = new IntPtr(o);
			if (!trimeshes.TryGetValue(ptrnx, out retobj)) {
				IntPtr ptr = new IntPtr(o);
				retobj = new TriangleMesh(this, o);
				trimeshes.Add(ptr, retobj);
			}
			return retobj;
		}
		
		/// <summary>
		/// Live view: wrappers added later by WrapOrGet appear in it, and adding one while it is
		/// being enumerated makes the enumerator throw InvalidOperationException.
		/// </summary>
		public Dictionary<IntPtr, TriangleMesh>.ValueCollection TriangleMeshes
        {
			get { return trimeshes.Values; }
		}
		
		public Dictionary<IntPtr, ConvexMesh>.ValueCollection ConvexMeshes
        {
			get { return convexmeshes.Values; }
		}
		
		public Dictionary<IntPtr, CCDSkeleton>.ValueCollection CCDSkeletons
        {
			get { return ccdskels.Values; }
		}
		
		public Dictionary<IntPtr, HeightField>.ValueCollection HeightFields
        {
			get { return hfields.Values; }
		}
		
		public Dictionary<IntPtr, ClothMesh>.ValueCollection ClothMeshes
        {
			get { return clothmeshes.Values; }
		}
		
		public Dictionary<IntPtr, SoftBodyMesh>.ValueCollection SoftBodyMeshes
        {
			get { return softbodymeshes.Values; }
		}

        /// <summary>
        /// Builds a new ErrorStream and forwards it to the Create overload that takes one.
        /// </summary>
        public static Physics Create()
        {
			ErrorStream errorcb = new ErrorStream();
			return Create(errorcb);
		}
		
		public class ProxyParameters : NativeProxy
        {
			internal unsafe ProxyParameters(NxPhysicsSDK* ptr) : base(ptr){}
		}
		
		internal ProxyParameters parameters;
		public ProxyParameters Parameters {
			get {return parameters; }
		}
		
		/// <summary>
		/// Read-only view over four version numbers held in internal fields that other internal
		/// code fills.
		/// </summary>
		public struct ProxyInternalVersion
        {
			internal uint res, apiRev, descRev, branchID;
			public uint Version {
				get { return res; }
			}
			public uint API {
				get { return apiRev; }
			}
			public uint Desc {
				get { return descRev; }
			}
			public uint Branch {
				get { return branchID; }
			}
		}
		
		/// <summary>
		/// Static, like the allocator and controller manager below, so every Physics instance
		/// returns the same debugger.
		/// </summary>
		internal static RemoteDebugger debugger;
		public RemoteDebugger RemoteDebugger {
			get { return debugger; }
		}
		
		internal static unsafe NxUserAllocator* userAllocator;
		
		internal static ControllerManager controllerManager;
		
		public  ControllerManager ControllerManager {
			get {return controllerManager; }
		}
		
		/// <summary>
		/// Only the disposing path deletes the native SDK; a call with false does nothing here.
		/// </summary>
		protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
			if (disposing == true)
            {
				Physics_delete();
			}
		}

        public void Dispose()
        {
			Dispose(true);
			// Suppresses finalization so a finalizer, if the type declares one, does not run after
			// the explicit release.
			GC.SuppressFinalize(this);
		}
    }
}

/*
 * Wraps native PhysX cloth and soft-body mesh descriptors so managed code can read and write their
 * fields in place, and supplies a callback class with overridable hooks. Each descriptor keeps one
 * GCHandle per buffer it may pin; while a handle is allocated, the matching native pointer refers
 * into the pinned managed object. Cloning re-pins the same objects under the clone's own handles.
 * Unpinning frees those handles and nulls the native pointers. Disposing with managed cleanup
 * unpins before the base wrapper is released. NxuNotify gives each resource kind a pre hook, a
 * success hook and a failure hook, each returning a fixed default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
namespace galdador.PhysX
{
	public partial class ClothMeshDesc : SimpleTriangleMesh
	{
		/// <summary>
		/// Reinterprets the base class's native pointer as the cloth descriptor, so every property
		/// below reads and writes the native struct directly rather than a managed copy.
		/// </summary>
		internal unsafe NxClothMeshDesc* data
		{
			get
			{
				return (NxClothMeshDesc*)base.data;
			}
		}

		/// <summary>
		/// Returns the same pointer as the data property, as a method.
		/// </summary>
		internal unsafe NxClothMeshDesc* GetNx()
		{
			return (NxClothMeshDesc*)base.data;
		}

		/// <summary>
		/// Builds a new managed wrapper around an existing native descriptor pointer.
		/// </summary>
		internal static unsafe ClothMeshDesc Wrap(NxClothMeshDesc* data)
		{
			ClothMeshDesc result = new ClothMeshDesc(data);
			return result;
		}

		/// <summary>
		/// Owned by this wrapper. IsAllocated is the test the other members use to decide whether
		/// this wrapper pinned the buffer and must free it.
		/// </summary>
		internal GCHandle pinVertexMasses;
		internal GCHandle pinVertexFlags;

		internal void PostSet()
		{

		}
		private void Destructor()
		{
			UnpinPinned();
		}

		public unsafe bool IsValid
		{
			get
			{
				// The native result is narrowed to 1 or 0 and compared, so the property is true
				// exactly when the native check reports true.
				sbyte result = Module1.NxClothMeshDesc_isValid(data) ? (sbyte)1 : (sbyte)0;
				return result == 1;
			}
		}

		/// <summary>
		/// The native reset comes first, then this wrapper's pins are freed and the buffer pointers
		/// nulled, so no handle outlives the reset.
		/// </summary>
		public unsafe void SetToDefault()
		{
			Module1.NxClothMeshDesc_setToDefault(data);
			UnpinPinned();
			PostSet();
			PostSet();
		}

		public ClothMeshDesc Clone()
		{
			ClothMeshDesc result = new ClothMeshDesc(this);
			return result;
		}

		/// <summary>
		/// The copy starts by releasing this wrapper's own pins, so earlier handles are not leaked.
		/// For each buffer the original pinned, it allocates a second pinned handle on the same
		/// object and copies the pointer. Example: if the original pins a float[] of masses, the
		/// clone gets its own handle on that array; disposing the original frees only its handle,
		/// and the array stays pinned by the clone, so the clone's pointer stays valid.
		/// </summary>
		internal unsafe void CopyCustom(ClothMeshDesc Original)
		{
			UnpinPinned();
			base.CopyCustom(Original);
			if (Original.pinVertexMasses.IsAllocated)
			{
				pinVertexMasses = GCHandle.Alloc(Original.pinVertexMasses.Target, GCHandleType.Pinned);
				this.data->vertexMasses = ((NxClothMeshDesc*)Original.data)->vertexMasses;
			}
			if (Original.pinVertexFlags.IsAllocated)
			{
				pinVertexFlags = GCHandle.Alloc(Original.pinVertexFlags.Target, GCHandleType.Pinned);
				this.data->vertexFlags = ((NxClothMeshDesc*)Original.data)->vertexFlags;
			}
		}

		/// <summary>
		/// Base buffers are unpinned first. The pointers are nulled whether or not they were
		/// pinned, so a raw address set through VertexMassesPtr or VertexFlagsPtr is cleared as
		/// well.
		/// </summary>
		internal unsafe void UnpinPinned()
		{
			base.UnpinPinned();
			if (pinVertexMasses.IsAllocated)
			{
				pinVertexMasses.Free();
			}
			this.data->vertexMasses = (void*)null;
			if (pinVertexFlags.IsAllocated)
			{
				pinVertexFlags.Free();
			}
			this.data->vertexFlags = (void*)null;
		}

		/// <summary>
		/// Public entry point that drops every pin and pointer this descriptor holds, including the
		/// base class's.
		/// </summary>
		public void UnpinAll()
		{
			UnpinPinned();
			PostSet();
		}
		/// <summary>
		/// Null both when nothing is set and when the buffer was given as a raw pointer, since only
		/// pinned buffers have a target here.
		/// </summary>
		public object VertexMassesPinnedObject
		{
			get
			{
				return pinVertexMasses.IsAllocated ? pinVertexMasses.Target : null;
			}
		}

		/// <summary>
		/// Acts only when this wrapper pinned the masses. A raw pointer set through VertexMassesPtr
		/// is left in place, unlike UnpinPinned, which clears it.
		/// </summary>
		public unsafe void UnpinVertexMasses()
		{
			if (pinVertexMasses.IsAllocated)
			{
				pinVertexMasses.Free();
				this.data->vertexMasses = (void*)null;
			}
		}
		/// <summary>
		/// User buffer of particle masses (NULL when not used, count is numVertices)
		/// </summary>
		public unsafe IntPtr VertexMassesPtr
		{
			// Reads the native pointer as stored, whether it points into a pinned object or was
			// set as a raw address.
			get
			{
				IntPtr result = new IntPtr(this.data->vertexMasses);
				return result;
			}

			set
			{
				// Refusing while pinned keeps the native pointer and the pinned object in step;
				// otherwise the handle would keep pinning an object the descriptor no longer used.
				// After this check, the caller owns the raw memory and must keep it alive.
				if (pinVertexMasses.IsAllocated)
				{
					throw new InvalidOperationException("VertexMasses is currently pinned. Unpin it to manage VertexMassesPtr yourself.");
				}
				this.data->vertexMasses = value.ToPointer();
				PostSet();
			}
		}

		/// <summary>
		/// Distance of one mass element to the next within its container. If zero, then the value is interpreted as sizeof(NxReal).
		/// </summary>
		public unsafe uint VertexMassesByteStride
		{
			get
			{
				return ((NxClothMeshDesc*)this.data)->vertexMassesByteStride;
			}
			set
			{
				((NxClothMeshDesc*)this.data)->vertexMassesByteStride = value;
			}
		}
		public object VertexFlagsPinnedObject
		{
			get
			{
				return pinVertexFlags.IsAllocated ? pinVertexFlags.Target : null;
			}
		}

		/// <summary>
		/// Same rule as UnpinVertexMasses: a raw flags pointer survives this call.
		/// </summary>
		public unsafe void UnpinVertexFlags()
		{
			if (pinVertexFlags.IsAllocated)
			{
				pinVertexFlags.Free();
				this.data->vertexFlags = (void*)null;
			}
		}
		/// <summary>
		/// User buffer of particle flags (count is numVertices)
		/// </summary>
		public unsafe IntPtr VertexFlagsPtr
		{
			get
			{
				IntPtr result = new IntPtr(this.data->vertexFlags);
				return result;
			}

			// Same contract as the masses pointer: rejected while pinned, otherwise stored
			// unpinned and owned by the caller.
			set
			{
				if (pinVertexFlags.IsAllocated)
				{
					throw new InvalidOperationException("VertexFlags is currently pinned. Unpin it to manage VertexFlagsPtr yourself.");
				}
				this.data->vertexFlags = value.ToPointer();
				PostSet();
			}
		}

		/// <summary>
		/// Distance of one flags element to the next within its container. If zero, then the value is interpreted as sizeof(NxU16).
		/// </summary>
		public unsafe uint VertexFlagsByteStride
		{
			get
			{
				return ((NxClothMeshDesc*)this.data)->vertexFlagsByteStride;
			}
			set
			{
				((NxClothMeshDesc*)this.data)->vertexFlagsByteStride = value;
			}
		}
		/// <summary>
		/// When more than one vertex is at the same position, vertices are "welded" together
		/// Useful for chaining cloth together. Set this to your cloth thickness. Vertices
		/// will only be welded when the actor is created.
		/// </summary>
		[MyDocAttr(typeof(NxSimpleTriangleMesh), "weldingDistance", false)]
		public unsafe float WeldingDistance
		{
			get
			{
				return ((NxClothMeshDesc*)this.data)->weldingDistance;
			}
			set
			{
				((NxClothMeshDesc*)this.data)->weldingDistance = value;
				PostSet();
			}
		}

		/// <summary>
		/// The attribute lets this method see corrupted-state exceptions raised from native code on
		/// the .NET Framework.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposeManaged)
		{
			// With managed cleanup, pins are freed first, and the base dispose sits in a finally
			// so the native side is still released if unpinning throws.
			if (disposeManaged)
			{
				try
				{
					Destructor();
				}
				finally
				{
					base.Dispose(disposeManaged);
				}
			}
			else
			{
				// On the finalizer path only the base runs; the GCHandles are not freed here.
				base.Dispose(disposeManaged);
			}
		}
	}
}
namespace galdador.PhysX
{
	
	public partial class SoftBodyMeshDesc : NxDisposable
	{
		
		/// <summary>
		/// If CopyCustom throws, disposeSuccess stays false and the base is disposed, so a
		/// half-built wrapper is not left holding native state.
		/// </summary>
		public unsafe SoftBodyMeshDesc(SoftBodyMeshDesc Original): 
			base(Original.data)
		{
			bool disposeSuccess = false;
			try
			{
				CopyCustom(Original);
				disposeSuccess = true;
			}
			finally
			{
				if (!disposeSuccess)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Builds a new managed wrapper around an existing native soft-body descriptor pointer.
		/// </summary>
		internal static unsafe SoftBodyMeshDesc Wrap(NxSoftBodyMeshDesc* data)
		{
			SoftBodyMeshDesc result = new SoftBodyMeshDesc(data);
			return result;
		}

		/// <summary>
		/// Four owned handles, one per buffer this descriptor can pin; each works like the cloth
		/// handles, with IsAllocated marking ownership.
		/// </summary>
		internal GCHandle pinVertexMasses;
		internal GCHandle pinVertexFlags;
		internal GCHandle pinVertices;
		internal GCHandle pinTetrahedra;
		private void Destructor()
		{
			UnpinPinned();
		}

		public unsafe bool IsValid
		{
			get
			{
				sbyte result = Module1.NxSoftBodyMeshDesc_isValid(data) ? (sbyte)1 : (sbyte)0;
				return result == 1;
			}
		}

		/// <summary>
		/// Unlike the cloth version, there is no base class unpinning; only these four buffers are
		/// released after the native reset.
		/// </summary>
		public unsafe void SetToDefault()
		{
			Module1.NxSoftBodyMeshDesc_setToDefault(data);
			UnpinPinned();
		}

		public SoftBodyMeshDesc Clone()
		{
			SoftBodyMeshDesc result = new SoftBodyMeshDesc(this);
			return result;
		}

		/// <summary>
		/// There is no base copy step here. After the initial UnpinPinned, only the buffers the
		/// original had pinned get a pointer on this descriptor; the rest stay null.
		/// </summary>
		internal unsafe void CopyCustom(SoftBodyMeshDesc Original)
		{
			UnpinPinned();
			if (Original.pinVertexMasses.IsAllocated)
			{
				pinVertexMasses = GCHandle.Alloc(Original.pinVertexMasses.Target, GCHandleType.Pinned);
				this.data->vertexMasses = ((NxSoftBodyMeshDesc*)Original.data)->vertexMasses;
			}
			if (Original.pinVertexFlags.IsAllocated)
			{
				pinVertexFlags = GCHandle.Alloc(Original.pinVertexFlags.Target, GCHandleType.Pinned);
				this.data->vertexFlags = ((NxSoftBodyMeshDesc*)Original.data)->vertexFlags;
			}
			if (Original.pinVertices.IsAllocated)
			{
				pinVertices = GCHandle.Alloc(Original.pinVertices.Target, GCHandleType.Pinned);
				this.data->vertices = ((NxSoftBodyMeshDesc*)Original.data)->vertices;
			}
			if (Original.pinTetrahedra.IsAllocated)
			{
				pinTetrahedra = GCHandle.Alloc(Original.pinTetrahedra.Target, GCHandleType.Pinned);
				this.data->tetrahedra = ((NxSoftBodyMeshDesc*)Original.data)->tetrahedra;
			}
		}

		/// <summary>
		/// All four pointers are nulled, pinned or not, so raw addresses set through the pointer
		/// properties are cleared as well.
		/// </summary>
		internal unsafe void UnpinPinned()
		{
			if (pinVertexMasses.IsAllocated)
			{
				pinVertexMasses.Free();
			}
			this.data->vertexMasses = (void*)null;
			if (pinVertexFlags.IsAllocated)
			{
				pinVertexFlags.Free();
			}
			this.data->vertexFlags = (void*)null;
			if (pinVertices.IsAllocated)
			{
				pinVertices.Free();
			}
			this.data->vertices = (void*)null;
			if (pinTetrahedra.IsAllocated)
			{
				pinTetrahedra.Free();
			}
			this.data->tetrahedra = (void*)null;
		}

		/// <summary>
		/// Frees every pinned buffer and nulls all four buffer pointers.
		/// </summary>
		public void UnpinAll()
		{
			UnpinPinned();
		}
		public object VertexMassesPinnedObject
		{
			get
			{
				return pinVertexMasses.IsAllocated ? pinVertexMasses.Target : null;
			}
		}

		/// <summary>
		/// Only a pinned masses buffer is released; a raw pointer stays.
		/// </summary>
		public unsafe void UnpinVertexMasses()
		{
			if (pinVertexMasses.IsAllocated)
			{
				pinVertexMasses.Free();
				this.data->vertexMasses = (void*)null;
			}
		}
		/// <summary>
		/// User buffer of particle masses (NULL when not used, count is numVertices)
		/// </summary>
		public unsafe IntPtr VertexMassesPtr
		{
			get
			{
				IntPtr result = new IntPtr(this.data->vertexMasses);
				return result;
			}

			// Same guard as the cloth setter: it throws while pinned, otherwise the raw address is
			// stored and the caller keeps that memory alive.
			set
			{
				if (pinVertexMasses.IsAllocated)
				{
					throw new InvalidOperationException("VertexMasses is currently pinned. Unpin it to manage VertexMassesPtr yourself.");
				}
				this.data->vertexMasses = value.ToPointer();
			}
		}

		/// <summary>
		/// Distance of one mass element to the next within its container. If zero, then the value is interpreted as sizeof(NxReal).
		/// </summary>
		public unsafe uint VertexMassesByteStride
		{
			get
			{
				return ((NxSoftBodyMeshDesc*)this.data)->vertexMassesByteStride;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->vertexMassesByteStride = value;
			}
		}
		public object VertexFlagsPinnedObject
		{
			get
			{
				return pinVertexFlags.IsAllocated ? pinVertexFlags.Target : null;
			}
		}

		public unsafe void UnpinVertexFlags()
		{
			if (pinVertexFlags.IsAllocated)
			{
				pinVertexFlags.Free();
				this.data->vertexFlags = (void*)null;
			}
		}
		/// <summary>
		/// User buffer of particle flags (count is numVertices)
		/// </summary>
		public unsafe IntPtr VertexFlagsPtr
		{
			get
			{
				IntPtr result = new IntPtr(this.data->vertexFlags);
				return result;
			}

			set
			{
				if (pinVertexFlags.IsAllocated)
				{
					throw new InvalidOperationException("VertexFlags is currently pinned. Unpin it to manage VertexFlagsPtr yourself.");
				}
				this.data->vertexFlags = value.ToPointer();
			}
		}

		/// <summary>
		/// Distance of one flags element to the next within its container. If zero, then the value is interpreted as sizeof(NxU16).
		/// </summary>
		public unsafe uint VertexFlagsByteStride
		{
			get
			{
				return ((NxSoftBodyMeshDesc*)this.data)->vertexFlagsByteStride;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->vertexFlagsByteStride = value;
			}
		}
		public object VerticesPinnedObject
		{
			get
			{
				return pinVertices.IsAllocated ? pinVertices.Target : null;
			}
		}

		/// <summary>
		/// Releases the vertices pin only if this wrapper holds one; a raw vertices pointer stays
		/// set.
		/// </summary>
		public unsafe void UnpinVertices()
		{
			if (pinVertices.IsAllocated)
			{
				pinVertices.Free();
				this.data->vertices = (void*)null;
			}
		}
		/// <summary>
		/// User buffer of vertices (Required field, pointer can't be NULL)
		/// </summary>
		public unsafe IntPtr VerticesPtr
		{
			get
			{
				IntPtr result = new IntPtr(this.data->vertices);
				return result;
			}

			// Throws while pinned. A raw address is stored as given, without checking its length
			// against VertexCount.
			set
			{
				if (pinVertices.IsAllocated)
				{
					throw new InvalidOperationException("Vertices is currently pinned. Unpin it to manage VerticesPtr yourself.");
				}
				this.data->vertices = value.ToPointer();
			}
		}

		/// <summary>
		/// Distance of one vertex to the next within its container. If zero, then the value is interpreted as sizeof(NxVec3).
		/// </summary>
		public unsafe uint VerticesByteStride
		{
			get
			{
				return ((NxSoftBodyMeshDesc*)this.data)->verticesByteStride;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->verticesByteStride = value;
			}
		}
		public object TetrahedraPinnedObject
		{
			get
			{
				return pinTetrahedra.IsAllocated ? pinTetrahedra.Target : null;
			}
		}

		/// <summary>
		/// Releases the tetrahedra pin only if held; a raw pointer survives.
		/// </summary>
		public unsafe void UnpinTetrahedra()
		{
			if (pinTetrahedra.IsAllocated)
			{
				pinTetrahedra.Free();
				this.data->tetrahedra = (void*)null;
			}
		}
		/// <summary>
		/// User buffer of tetrahedra, either 32 bit or 16 bit indices depending on Flags, can't be NULL.
		/// </summary>
		public unsafe IntPtr TetrahedraPtr
		{
			get
			{
				IntPtr result = new IntPtr(this.data->tetrahedra);
				return result;
			}

			// Guarded the same way as the other buffers. The index width the native side reads
			// depends on Flags, so set the two together.
			set
			{
				if (pinTetrahedra.IsAllocated)
				{
					throw new InvalidOperationException("Tetrahedra is currently pinned. Unpin it to manage TetrahedraPtr yourself.");
				}
				this.data->tetrahedra = value.ToPointer();
			}
		}

		/// <summary>
		/// Distance of one tetrahedron to the next within its container.
		/// </summary>
		public unsafe uint TetrahedraByteStride
		{
			get
			{
				return ((NxSoftBodyMeshDesc*)this.data)->tetrahedraByteStride;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->tetrahedraByteStride = value;
			}
		}

		/// <summary>
		/// The number of vertices in the mesh.
		/// </summary>
		[MyDocAttr(typeof(NxSoftBodyMeshDesc), "numVertices", false)]
		public unsafe uint VertexCount
		{
			// Only stored in the native struct; nothing here checks it against the vertex buffer's
			// length.
			get
			{
				return ((NxSoftBodyMeshDesc*)this.data)->numVertices;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->numVertices = value;
			}
		}

		/// <summary>
		/// The number of tetrahedra in the mesh.
		/// </summary>
		[MyDocAttr(typeof(NxSoftBodyMeshDesc), "numTetrahedra", false)]
		public unsafe uint TetrahedronCount
		{
			// Stored as given. As with VertexCount, it is not checked against the tetrahedra
			// buffer.
			get
			{
				return ((NxSoftBodyMeshDesc*)this.data)->numTetrahedra;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->numTetrahedra = value;
			}
		}

		/// <summary>
		/// The format of the input geometry - flipping normals, 32-bit/16-bit tetrahedra index buffer, etc..
		/// </summary>
		[MyDocAttr(typeof(NxSoftBodyMeshDesc), "flags", false)]
		public unsafe SoftBodyMeshFlags Flags
		{
			// Stored as an int and cast back, so any bit pattern round-trips, even bits
			// SoftBodyMeshFlags does not name.
			get
			{
				return (SoftBodyMeshFlags)((NxSoftBodyMeshDesc*)this.data)->flags;
			}
			set
			{
				((NxSoftBodyMeshDesc*)this.data)->flags = (int)value;
			}
		}

		/// <summary>
		/// Same disposal order as the cloth descriptor: unpin under try, base dispose in finally;
		/// the finalizer path skips unpinning.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposeManaged)
		{
			if (disposeManaged)
			{
				try
				{
					Destructor();
				}
				finally
				{
					base.Dispose(disposeManaged);
				}
			}
			else
			{
				base.Dispose(disposeManaged);
			}
		}
	}
}
namespace galdador.PhysX
{
	/// <summary>
	/// Base class for overriding hooks. The bool pre hooks receive a descriptor with its user
	/// properties, the success hooks the created object, and the failure hooks the descriptor
	/// again. Every default returns a constant and touches no state.
	/// </summary>
	public class NxuNotify
	{
		/// <summary>
		/// Returns no scene by default; an override can supply one built from Index and Desc.
		/// </summary>
		public virtual Scene PreNotifyScene(UInt32 Index, SceneDesc Desc, Dictionary<string, string> UserProperties)
		{
			return null;
		}
		/// <summary>
		/// Transform is passed by ref, so an override can change the matrix the caller sees; Depth
		/// is passed through unchanged.
		/// </summary>
		public virtual bool PreNotifySceneInstance(string Name, string SceneName, Dictionary<string, string> UserProperties, ref Matrix Transform, UInt32 Depth)
		{
			return true;
		}
		public virtual void NotifyScene(UInt32 Index, Scene Scene, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifySceneFailed(UInt32 Index, SceneDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyMaterial(MaterialDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyMaterial(Material Material, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyMaterialFailed(MaterialDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyJoint(JointDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyJoint(Joint Joint, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyJointFailed(JointDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyActor(ActorDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		/// <summary>
		/// Besides the actor's own properties, this hook gets a per-shape dictionary keyed by
		/// Shape.
		/// </summary>
		public virtual void NotifyActor(Actor Actor, Dictionary<string, string> UserProperties, Dictionary<Shape, Dictionary<string, string>> ShapeUserProperties)
		{
		}
		public virtual void NotifyActorFailed(ActorDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyTriangleMesh(TriangleMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyTriangleMesh(TriangleMesh TriangleMesh, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyTriangleMeshFailed(TriangleMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyConvexMesh(ConvexMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyConvexMesh(ConvexMesh ConvexMesh, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyConvexMeshFailed(ConvexMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		/// <summary>
		/// The CCD skeleton hooks take a SimpleTriangleMesh as their descriptor rather than a
		/// dedicated descriptor type.
		/// </summary>
		public virtual bool PreNotifyCCDSkeleton(SimpleTriangleMesh Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyCCDSkeleton(CCDSkeleton Skeleton, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyCCDSkeletonFailed(SimpleTriangleMesh Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyHeightField(HeightFieldDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyHeightField(HeightField Skeleton, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyHeightFieldFailed(HeightFieldDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyClothMesh(ClothMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyClothMesh(ClothMesh ClothMesh, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyClothMeshFailed(ClothMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		/// <summary>
		/// Unlike most pre hooks, the cloth default returns false.
		/// </summary>
		public virtual bool PreNotifyCloth(ClothDesc Desc, Dictionary<string, string> UserProperties)
		{
			return false;
		}
		public virtual void NotifyCloth(Cloth Cloth, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyClothFailed(ClothDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		/// <summary>
		/// The fluid default also returns false, as do cloth and soft body; the remaining bool
		/// hooks return true.
		/// </summary>
		public virtual bool PreNotifyFluid(FluidDesc Desc, Dictionary<string, string> UserProperties)
		{
			return false;
		}
		public virtual void NotifyFluid(Fluid Fluid, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyFluidFailed(FluidDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifySoftBodyMesh(SoftBodyMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifySoftBodyMesh(SoftBodyMesh SoftBodyMesh, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifySoftBodyMeshFailed(SoftBodyMeshDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		/// <summary>
		/// The soft body default returns false, while the soft-body mesh hook above returns true.
		/// </summary>
		public virtual bool PreNotifySoftBody(SoftBodyDesc Desc, Dictionary<string, string> UserProperties)
		{
			return false;
		}
		public virtual void NotifySoftBody(SoftBody SoftBody, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifySoftBodyFailed(SoftBodyDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifySpringAndDamperEffector(SpringAndDamperEffectorDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifySpringAndDamperEffector(SpringAndDamperEffector SpringAndDamperEffector, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifySpringAndDamperEffectorFailed(SpringAndDamperEffectorDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
		public virtual bool PreNotifyForceField(ForceFieldDesc Desc, Dictionary<string, string> UserProperties)
		{
			return true;
		}
		public virtual void NotifyForceField(ForceField Skeleton, Dictionary<string, string> UserProperties)
		{
		}
		public virtual void NotifyForceFieldFailed(ForceFieldDesc Desc, Dictionary<string, string> UserProperties)
		{
		}
	}

}

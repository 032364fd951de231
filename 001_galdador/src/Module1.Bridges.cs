/*
 * Bridges callbacks from the native physics library into managed objects and maintains the small
 * native structs that hold references to those objects. Each root struct stores a GCHandle,
 * narrowed to a 32-bit integer, at offset 0. Alloc creates the handle, Set swaps its target, Get
 * reads it, and Free releases it and zeroes the slot, so Free must come last and only once.
 * Notification entry points such as OnWake, OnEntityReport and the NXU Notify methods read handles
 * at offset 4 of the native object, and offset 8 for the Physics instance. They wrap the native
 * arguments, forward them to the handler and dispose temporary wrappers afterwards. Joint
 * descriptor copies go field by field through fixed byte offsets.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

using galdador.PhysX;
internal unsafe partial class Module1
{
    /// <summary>
    /// Receives a native array of count actor pointers. The ActorEnumerator over it is disposed as
    /// soon as the handler returns, so it is only meant for use during this call. The handler is
    /// the IUserNotify held by the GCHandle stored as a 32-bit integer at offset 4 of a.
    /// </summary>
    internal static unsafe void OnWake(giNxUserNotify * a, NxActor** actors, uint count)
    {
        ActorEnumerator enumer = new ActorEnumerator(actors, (int) count);
        GCHandle g2 = (GCHandle) new System.IntPtr(*(Int32*)((IntPtr)a+4));
		((IUserNotify)(g2.Target)).OnWake(enumer);
        if (enumer != null)
            ((IDisposable)enumer).Dispose();
    }
    /// <summary>
    /// Mirrors OnWake but forwards to IUserNotify.OnSleep, with the same offset-4 handle and the
    /// same dispose-after-call order.
    /// </summary>
    internal static unsafe void OnSleep(giNxUserNotify * a, NxActor** actors, uint count)
    {
        ActorEnumerator enumer = new ActorEnumerator(actors, (int) count);
        GCHandle g2 = (GCHandle) new System.IntPtr(*(Int32*)((IntPtr)a+4));
		((IUserNotify)(g2.Target)).OnSleep(enumer);
        if (enumer != null)
            ((IDisposable)enumer).Dispose();
    }
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe UserNotifyRoot * AllocUserNotifyRoot(UserNotifyRoot * a) 
	{
        // Allocates an empty handle now so a target can be set later through SetUserNotifyRoot
        // without changing the stored pointer.
        GCHandle g = GCHandle.Alloc(null);
	    (*(Int32*)a) = (Int32)((IntPtr)g).ToPointer();
		return a;
	}
    /// <summary>
    /// Releases the handle created by either AllocUserNotifyRoot overload and writes zero back into
    /// the slot. Afterwards this struct no longer keeps the target reachable, and Get or Set cannot
    /// recover the old handle from it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void FreeUserNotifyRoot(UserNotifyRoot * a) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
        g.Free();
		(*(Int32*)a) = 0;
	}
    /// <summary>
    /// Replaces the target of the existing handle in place, so the integer stored in a stays the
    /// same and native code holding the struct sees the new handler without being updated. Requires
    /// a prior Alloc and no Free since.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe UserNotifyRoot * SetUserNotifyRoot(UserNotifyRoot * a, IUserNotify t) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
	    g.Target = t;
		return a;
	}
    /// <summary>
    /// Returns the count stored at offset 4 of the array wrapper set up by InitActorArray.
    /// </summary>
    internal static unsafe Int32 ActorArrayCount(ActorArray* ptr)
    {
        return (*(Int32*)((IntPtr)ptr+4));
    }
    /// <summary>
    /// Resets both words written by InitActorArray, the item pointer at offset 0 and the count at
    /// offset 4. The low bit of b selects whether a itself is also released through delete: b = 1
    /// resets and frees, b = 0 only resets. The actors the array points to are not freed here.
    /// </summary>
    internal static void* DeleteActorArray(ActorArray * a, uint b) 		{
		(*(Int32*)a) = 0;
		(*(Int32*)((IntPtr)a+4)) = 0;
		if ((b & 1) != 0)
			delete(a);
		return a;
	}
	/// <summary>
	/// Allocates a handle that keeps t reachable until the handle is freed by FreeUserNotifyRoot.
	/// </summary>
	internal static unsafe UserNotifyRoot * AllocUserNotifyRoot(UserNotifyRoot * a, IUserNotify t) 
	{
        GCHandle g = GCHandle.Alloc(t);
	    (*(Int32*)a) = (Int32)((IntPtr)g).ToPointer();
		return a;
	}
	/// <summary>
	/// Reads the handle back from offset 0 and casts its target. If the handle came from the
	/// parameterless Alloc overload and was never Set, the target and so the result are null.
	/// </summary>
	internal static IUserNotify GetUserNotifyRoot(UserNotifyRoot* a)
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
	    return (IUserNotify)g.Target;
	}
	/// <summary>
	/// Stores the items pointer, narrowed to 32 bits, at offset 0 and count at offset 4, which is
	/// where ActorArrayCount reads it. Only the pointer is stored, so items must stay valid while
	/// the wrapper is in use.
	/// </summary>
	internal static unsafe ActorArray * InitActorArray(ActorArray * a, NxActor** items, int count) 
	{
		(*(Int32*)a) = (Int32)items;
		(*(Int32*)((IntPtr)a+4)) = count;
		return a;
	} 
	/// <summary>
	/// Same reset as DeleteActorArray, without the option to free a.
	/// </summary>
	internal static unsafe void ClearActorArray(ActorArray * a) 
	{
		(*(Int32*)a) = 0;
		(*(Int32*)((IntPtr)a+4)) = 0;
	}
    internal static unsafe void ReleaseActors(NxActor** a)
    {
    }
    /// <summary>
    /// Wheel contact roots use the same handle scheme as the user notify roots. A GCHandle sits at
    /// offset 0, and its target may be null at first and set later through
    /// SetWheelContactModifyRoot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe WheelContactModifyRoot * AllocWheelContactModifyRoot(WheelContactModifyRoot * a) 
	{
        GCHandle g = GCHandle.Alloc(null);
	    (*(Int32*)a) = (Int32)((IntPtr)g).ToPointer();
		return a;
	}
	internal static unsafe WheelContactModifyRoot * AllocWheelContactModifyRoot(WheelContactModifyRoot * a, IUserWheelContactModify t) 
	{
        GCHandle g = GCHandle.Alloc(t);
	    (*(Int32*)a) = (Int32)((IntPtr)g).ToPointer();
		return a;
	}
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void FreeWheelContactModifyRoot(WheelContactModifyRoot * a) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
        g.Free();
		(*(Int32*)a) = 0;
	}
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe WheelContactModifyRoot * SetWheelContactModifyRoot(WheelContactModifyRoot * a, IUserWheelContactModify t) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
	    g.Target = t;
		return a;
	}
	internal static unsafe IUserWheelContactModify GetWheelContactModifyRoot(WheelContactModifyRoot * a) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
	    return (IUserWheelContactModify)g.Target;
	}
	/// <summary>
	/// Runs the vector constructor on the two 12-byte vectors at offsets 24 and 36 (36 = 24 + 3
	/// floats of 4 bytes). Other fields of the hit are left as they are.
	/// </summary>
	internal static unsafe NxSweepQueryHit * InitSweepQueryHit(NxSweepQueryHit * a) 
	{
		NxVec3_NxVec3((NxVec3 *) (((IntPtr)a+24)));
		NxVec3_NxVec3((NxVec3 *) (((IntPtr)a+36)));
		return a;
	}
	/// <summary>
	/// Generic teardown for a root struct: frees the GCHandle at offset 0, zeroes it, then releases
	/// a itself when bit 0 of b is set. The handle must still be valid on entry, so this and a
	/// type-specific Free method must not both run on the same struct.
	/// </summary>
	internal static void* DeleteRoot(DeletableRoot * a, uint b) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
        g.Free();
		(*(Int32*)a) = 0;
		if ((b & 1) != 0)
			delete(a);
		return a;
	}
	/// <summary>
	/// Gives the handler a read-only collection over nbEntities hits read from native memory. After
	/// the handler has returned, the collection is disposed if it implements IDisposable. The
	/// handler's bool is marshalled as a single byte and passed back to the native caller
	/// unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OnEntityReport(SweepEntityReport * a, uint nbEntities, NxSweepQueryHit* entities) 
	{
		ReadOnlyCollection<SweepQueryHit> y = new SweepQueryHitEnumerator(entities, (int) nbEntities);
		bool result;
        GCHandle g2 = (GCHandle) new System.IntPtr(*(Int32*)((IntPtr)a+4));
		result = ((IUserEntityReport<SweepQueryHit >)(g2.Target)).OnEvent(y);
		IDisposable disposable = y as IDisposable;
		if (disposable != null)
			disposable.Dispose();
		return result;
	}
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe EntityReportRoot * SetEntityReportRoot(EntityReportRoot * a, IUserEntityReport<SweepQueryHit > t) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
	    g.Target = t;
		return a;
	}
    /// <summary>
    /// Starts with an empty handle. SetEntityReportRoot supplies the handler later, and
    /// FreeEntityReportRoot releases the handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe EntityReportRoot * AllocEntityReportRoot(EntityReportRoot * a) 
	{
        GCHandle g = GCHandle.Alloc(null);
	    (*(Int32*)a) = (Int32)((IntPtr)g).ToPointer();
		return a;
	}
    [System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void FreeEntityReportRoot(EntityReportRoot * a) 
	{
        IntPtr i = new System.IntPtr(*(Int32*)a);
        GCHandle g = (GCHandle)i;
        g.Free();
		(*(Int32*)a) = 0;
	}
	/// <summary>
	/// Allocates a normal handle on the actor t and stores it, narrowed to 32 bits, at offset 0 of
	/// a.
	/// </summary>
	internal static unsafe ActorRoot * AllocActorRoot(ActorRoot * a, Actor t) 
	{
        GCHandle g = GCHandle.Alloc(t);
	    (*(Int32*)a) = (Int32)((IntPtr)g).ToPointer();
		return a;
	}
	/// <summary>
	/// Converts the null-terminated byte string with new string(sbyte*) and prints every message
	/// with an NXU: prefix. Only when isError is true is the message then raised as an Exception;
	/// warnings return normally.
	/// </summary>
	internal static unsafe void ReportNxuError(giNxuErrorReport* a, [MarshalAs(UnmanagedType.U1)] bool isError, sbyte* str)
	{
        string s;
        s = new string(str);

        Console.WriteLine ("NXU: "+s);
        if (isError)
            throw new Exception (s);
	}
	internal static unsafe void DestroyNxuErrorReport(giNxuErrorReport* a)
	{
		NXU_errorReport_dtor((NXU_errorReport *) a);
	}
	/// <summary>
	/// Delegates entirely to CopyJointDesc, so the copy covers exactly the fields that method
	/// handles; the same holds for the fixed, point-in-plane, point-on-line and prismatic variants
	/// below.
	/// </summary>
	internal static unsafe NxCylindricalJointDesc * CopyCylindricalJointDesc(NxCylindricalJointDesc * a, NxCylindricalJointDesc * b) 
	{
		CopyJointDesc((NxJointDesc *) a, (NxJointDesc *) b);
		return a;
	}
	/// <summary>
	/// Copies a joint descriptor from b into a using fixed byte offsets: three 32-bit words at 4 to
	/// 12, six vectors from 16 to 87, three floats at 88 to 96 and four 32-bit words at 100 to 112.
	/// The word at offset 0 is not touched.
	/// </summary>
	internal static unsafe NxJointDesc * CopyJointDesc(NxJointDesc * a, NxJointDesc * b) 
	{
		(*(Int32*)(((IntPtr)a+4))) = (*(Int32*)(((IntPtr)b+4)));
		(*(Int32*)(((IntPtr)a+8))) = (*(Int32*)(((IntPtr)b+8)));
		(*(Int32*)(((IntPtr)a+12))) = (*(Int32*)(((IntPtr)b+12)));
		{
			NxJointDesc * m;
			NxJointDesc * k;
			NxJointDesc * i;
			int q;
			int n;
			// q is the distance from a to b, so adding q to a field address in a gives the same
			// field in b. With a at 1000 and b at 2000, q is 1000 and the vector at 1016 is copied
			// from 2016. The addresses are handled as int, which assumes 4-byte pointers.
			q = ((int)b)-((int)a);
			// Each loop copies two consecutive 12-byte vectors: 16 and 28, then 40 and 52, then 64
			// and 76, so the three loops cover bytes 16 through 87 without gaps.
			for (i = (NxJointDesc *) (((IntPtr)a+16)), n = 0; n < 2; i = (NxJointDesc *) ((IntPtr)i+12), n++)
				NxVec3_NxVec3((NxVec3 *) i, (NxVec3 *) ((IntPtr)i+q));
			for (m = (NxJointDesc *) (((IntPtr)a+40)), n = 0; n < 2; m = (NxJointDesc *) ((IntPtr)m+12), n++)
				NxVec3_NxVec3((NxVec3 *) m, (NxVec3 *) ((IntPtr)m+q));
			for (k = (NxJointDesc *) (((IntPtr)a+64)), n = 0; n < 2; k = (NxJointDesc *) ((IntPtr)k+12), n++)
				NxVec3_NxVec3((NxVec3 *) k, (NxVec3 *) ((IntPtr)k+q));
		}
		(*(float*)(((IntPtr)a+88))) = (*(float*)(((IntPtr)b+88)));
		(*(float*)(((IntPtr)a+92))) = (*(float*)(((IntPtr)b+92)));
		(*(float*)(((IntPtr)a+96))) = (*(float*)(((IntPtr)b+96)));
		(*(Int32*)(((IntPtr)a+100))) = (*(Int32*)(((IntPtr)b+100)));
		(*(Int32*)(((IntPtr)a+104))) = (*(Int32*)(((IntPtr)b+104)));
		(*(Int32*)(((IntPtr)a+108))) = (*(Int32*)(((IntPtr)b+108)));
		(*(Int32*)(((IntPtr)a+112))) = (*(Int32*)(((IntPtr)b+112)));
		return a;
	}
	internal static unsafe NxFixedJointDesc * CopyFixedJointDesc(NxFixedJointDesc * a, NxFixedJointDesc * b) 
	{
		CopyJointDesc((NxJointDesc *) a, (NxJointDesc *) b);
		return a;
	}
	internal static unsafe NxPointInPlaneJointDesc * CopyPointInPlaneJointDesc(NxPointInPlaneJointDesc * a, NxPointInPlaneJointDesc * b) 
	{
		CopyJointDesc((NxJointDesc *) a, (NxJointDesc *) b);
		return a;
	}
	internal static unsafe NxPointOnLineJointDesc * CopyPointOnLineJointDesc(NxPointOnLineJointDesc * a, NxPointOnLineJointDesc * b) 
	{
		CopyJointDesc((NxJointDesc *) a, (NxJointDesc *) b);
		return a;
	}
	internal static unsafe NxPrismaticJointDesc * CopyPrismaticJointDesc(NxPrismaticJointDesc * a, NxPrismaticJointDesc * b) 
	{
		CopyJointDesc((NxJointDesc *) a, (NxJointDesc *) b);
		return a;
	}
	internal static unsafe void NotifyScene(giNxuNotify* a, uint index, NxScene* scene, sbyte* userProperties)
	{
		// Reads the Physics object from the handle at offset 8 of a; the NXU handler itself is at
		// offset 4.
		Physics physics = (Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target;
		Scene realScene;
		if (scene != null)
		{
			// The 32-bit value at offset 4 of the native scene goes to Scene.CastUserDataOrNull to
			// find an existing managed Scene. When that gives null, or scene itself is null, a new
			// Scene is built over the native pointer, so the handler always receives a non-null
			// Scene.
			realScene = Scene.CastUserDataOrNull((*(Int32*)(((IntPtr)scene+4))));
		}
		else
            realScene = null;
        if (realScene == null) {
			realScene = new Scene(physics, null, scene);
        }
        ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyScene(index, realScene, ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifySceneFailed(giNxuNotify* a, uint index, NxSceneDesc* desc, sbyte* userProperties)
	{
		// The SceneDesc built from desc lives only for the handler call and is disposed right
		// after it.
		SceneDesc newDesc = new SceneDesc(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifySceneFailed(index, newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	/// <summary>
	/// Each Pre method has one shape: wrap the native descriptor, ask the NXU handler whether to
	/// proceed, dispose the wrapper, and return the handler's answer as a one-byte bool. A handler
	/// must therefore not keep the wrapper past its call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyMaterial(giNxuNotify* a, NxMaterialDesc * desc, sbyte* userProperties) 
	{
		MaterialDesc newDesc = MaterialDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyMaterial(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	/// <summary>
	/// Failed notifications dispose the descriptor wrapper once the handler returns. Their return
	/// type is void, so the native side gets no answer.
	/// </summary>
	internal static unsafe void NotifyMaterialFailed(giNxuNotify* a, NxMaterialDesc * desc, sbyte* userProperties) 
	{
		MaterialDesc newDesc = MaterialDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyMaterialFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyJoint(giNxuNotify* a, NxJointDesc * desc, sbyte* userProperties) 
	{
		JointDesc newDesc = JointDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyJoint(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	/// <summary>
	/// Success notifications pass the created object rather than a descriptor, and none of these
	/// wrappers is disposed here. Joints and cloth go through their own static Wrap. Meshes, CCD
	/// skeletons and height fields go through Physics.WrapOrGet.
	/// </summary>
	internal static unsafe void NotifyJoint(giNxuNotify* a, NxJoint * ptr, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyJoint(Joint.Wrap(ptr), ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifyJointFailed(giNxuNotify* a, NxJointDesc * desc, sbyte* userProperties) 
	{
		JointDesc newDesc = JointDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyJointFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyActor(giNxuNotify* a, NxActorDesc * desc, sbyte* userProperties) 
	{
		// Actor descriptors need the Physics instance from offset 8 to be wrapped, unlike the
		// other descriptor kinds in this class.
		ActorDesc newDesc = ActorDesc.Wrap((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target, desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyActor(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	internal static unsafe void NotifyActorFailed(giNxuNotify* a, NxActorDesc* desc, sbyte* userProperties) 
	{
		ActorDesc newDesc = ActorDesc.Wrap((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target, desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyActorFailed(ActorDesc.Wrap((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target, desc), ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
    internal static unsafe void NotifySaveActor(giNxuNotify* a, NxActor* pActor, sbyte** pUserProperties)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyTriangleMesh(giNxuNotify* a, NxTriangleMeshDesc * desc, sbyte* userProperties) 
	{
		TriangleMeshDesc newDesc = TriangleMeshDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyTriangleMesh(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	/// <summary>
	/// WrapOrGet on the Physics from offset 8 turns the native mesh into its managed wrapper before
	/// the handler sees it; NotifyConvexMesh, NotifyCCDSkeleton, NotifyHeightField and
	/// NotifyClothMesh use the same two-handle lookup.
	/// </summary>
	internal static unsafe void NotifyTriangleMesh(giNxuNotify* a, NxTriangleMesh * mesh, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyTriangleMesh(((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target).WrapOrGet(mesh), ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifyTriangleMeshFailed(giNxuNotify* a, NxTriangleMeshDesc * desc, sbyte* userProperties) 
	{
		TriangleMeshDesc newDesc = TriangleMeshDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyTriangleMeshFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyConvexMesh(giNxuNotify* a, NxConvexMeshDesc * desc, sbyte* userProperties) 
	{
		ConvexMeshDesc newDesc = ConvexMeshDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyConvexMesh(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	internal static unsafe void NotifyConvexMesh(giNxuNotify* a, NxConvexMesh * mesh, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyConvexMesh(((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target).WrapOrGet(mesh), ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifyConvexMeshFailed(giNxuNotify* a, NxConvexMeshDesc * desc, sbyte* userProperties) 
	{
		ConvexMeshDesc newDesc = ConvexMeshDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyConvexMeshFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyCCDSkeleton(giNxuNotify* a, NxSimpleTriangleMesh* desc, sbyte* userProperties) 
	{
		SimpleTriangleMesh newDesc = SimpleTriangleMesh.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyCCDSkeleton(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	internal static unsafe void NotifyCCDSkeleton(giNxuNotify* a, NxCCDSkeleton * skeleton, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyCCDSkeleton(((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target).WrapOrGet(skeleton), ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifyCCDSkeletonFailed(giNxuNotify* a, NxSimpleTriangleMesh * desc, sbyte* userProperties) 
	{
		SimpleTriangleMesh newDesc = SimpleTriangleMesh.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyCCDSkeletonFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	/// <summary>
	/// Height field descriptors follow the common Pre shape: wrapped, checked by the handler,
	/// disposed, and the answer returned as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyHeightField(giNxuNotify* a, NxHeightFieldDesc * desc, sbyte* userProperties) 
	{
		HeightFieldDesc newDesc = HeightFieldDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyHeightField(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	internal static unsafe void NotifyHeightField(giNxuNotify* a, NxHeightField * hfieldptr, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyHeightField(((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target).WrapOrGet(hfieldptr), ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifyHeightFieldFailed(giNxuNotify* a, NxHeightFieldDesc * desc, sbyte* userProperties) 
	{
		HeightFieldDesc newDesc = HeightFieldDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyHeightFieldFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyClothMesh(giNxuNotify* a, NxClothMeshDesc * desc, sbyte* userProperties) 
	{
		ClothMeshDesc newDesc = ClothMeshDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyClothMesh(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	internal static unsafe void NotifyClothMesh(giNxuNotify* a, NxClothMesh * cmesh, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyClothMesh(((Physics) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+8)))).Target).WrapOrGet(cmesh), ToUserProperties(a, userProperties));
	}
	internal static unsafe void NotifyClothMeshFailed(giNxuNotify* a, NxClothMeshDesc * desc, sbyte* userProperties) 
	{
		ClothMeshDesc newDesc = ClothMeshDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyClothMeshFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PreNotifyCloth(giNxuNotify* a, NxClothDesc * desc, sbyte* userProperties) 
	{
		ClothDesc newDesc = ClothDesc.Wrap(desc);
		bool result;
		result = ((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).PreNotifyCloth(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
		return result;
	}
	/// <summary>
	/// Cloth.Wrap takes no Physics instance, so only the handler handle at offset 4 is read.
	/// </summary>
	internal static unsafe void NotifyCloth(giNxuNotify* a, NxCloth * cloth, sbyte* userProperties) 
	{
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyCloth(Cloth.Wrap(cloth), ToUserProperties(a, userProperties));
	}
	/// <summary>
	/// As with the other Failed notifications, the ClothDesc wrapper is disposed as soon as the
	/// handler returns.
	/// </summary>
	internal static unsafe void NotifyClothFailed(giNxuNotify* a, NxClothDesc * desc, sbyte* userProperties) 
	{
		ClothDesc newDesc = ClothDesc.Wrap(desc);
		((NxuNotify) ( (GCHandle) new System.IntPtr(*(Int32*)(((IntPtr)a+4)))).Target).NotifyClothFailed(newDesc, ToUserProperties(a, userProperties));
		if (newDesc != null)
			((IDisposable)newDesc).Dispose();
	}
}

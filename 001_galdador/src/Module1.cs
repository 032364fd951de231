/*
 * Declares the fixed-address static state and the unmanaged entry points through which managed
 * code drives a native PhysX stack. The entry points reach the PhysX wrapper, loader, cooking and
 * character libraries, the Visual C++ 8 runtime, and Kernel32 for Sleep. Nearly every wrapper
 * entry takes its target object as a raw self pointer, so the objects live in native memory and
 * managed callers hold only pointers. Descriptor types follow a construct, setToDefault, fill,
 * isValid pattern, with dtor entries tearing down what the constructors built, and array wrappers
 * expose begin, index, size, insert, pushBack, destroyRange, clear and dtor over native storage.
 * The NXU entries move scene data between live SDK objects, in-memory collections, buffers and
 * files, and one-byte bool marshaling and explicit EntryPoint names keep each managed signature
 * matched to its native export.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType gives each of these statics one address that does not move for the
	/// life of the app domain, so a native pointer to the field stays valid without pinning.
	/// </summary>
	[FixedAddressValueType]
	internal static int currentDomainInitialized;

	/// <summary>
	/// Typed as CrtImplementationDetails.Progress.State rather than a bare int, so its values come
	/// from that nested type and not from raw numbers.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State initializedVtables;

	/// <summary>
	/// A managed bool on a fixed-address static; any native code that reads it through a pointer
	/// must agree on its one-byte size.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State initializedNative;

	/// <summary>
	/// Kept as an int rather than a bool, unlike isDefaultDomain, so any native reader of its
	/// address sees a four-byte value.
	/// </summary>
	[FixedAddressValueType]
	internal static int nativeInitializedFromCctor;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State initializedPerProcess;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State initializedPerAppDomain;

	/// <summary>
	/// Unsigned count that sits beside the begin and end slot pointers declared next.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Points at a slot that holds a parameterless function pointer. A begin and end pair like this
	/// one brackets a run of such slots, each one pointer wide, so a run of two entries in a 32-bit
	/// process spans 8 bytes.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// End bound of the same slot run; begin and end are only meaningful as a pair, and with both
	/// null the run holds no entries.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Its void* type matches the return type of _getFiberPtrId further down, so that result can be
	/// stored here without a cast.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* lastFiberId;

	/// <summary>
	/// Plain int on a fixed address, so native code can poll or update the same storage that
	/// managed code sees.
	/// </summary>
	[FixedAddressValueType]
	internal static int initializationState;

	/// <summary>
	/// The wrapper library is named without an extension, and the loader appends .dll on Windows.
	/// Cdecl makes the caller pop the arguments, which must match how the export was built. The
	/// item is the address of a descriptor pointer, so the array keeps the pointer and not a copy
	/// of the descriptor, and the descriptor has to stay valid while the array refers to it.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxShapeDescArray_pushBack(NxShapeDescArray* self, NxShapeDesc** item);

	/// <summary>
	/// Returns the address of a slot, not a descriptor: dereference once to get the stored
	/// NxShapeDesc pointer, or write through it to replace the pointer held in that slot.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxShapeDesc** NxShapeDescArray_index(NxShapeDescArray* self, uint index);

	/// <summary>
	/// The position is a slot address taken from this same array's begin or index results. The item
	/// is read through a pointer, so the value inserted is the descriptor pointer it refers to, not
	/// the address of the local that holds it.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxShapeDescArray_insert(NxShapeDescArray* self, NxShapeDesc** position, uint count, NxShapeDesc** item);

	/// <summary>
	/// Both bounds are slot addresses and must come from the same array, as with begin and index.
	/// The bounds are raw pointers, so no count argument exists to check them against.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxShapeDescArray_destroyRange(NxShapeDescArray* self, NxShapeDesc** first, NxShapeDesc** last);

	/// <summary>
	/// Constructor-style entry: the caller supplies the storage as self and gets back a pointer of
	/// the same type. The storage must be large enough for the native layout, whatever the managed
	/// struct declares.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMotorDesc* NxMotorDesc_NxMotorDesc(NxMotorDesc* self);

	/// <summary>
	/// Pair-limit descriptor constructor; like the other descriptor constructors it only prepares
	/// caller-supplied storage and allocates no object of its own that a dtor must free.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxJointLimitPairDesc* NxJointLimitPairDesc_NxJointLimitPairDesc(NxJointLimitPairDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxJointLimitDesc* NxJointLimitDesc_NxJointLimitDesc(NxJointLimitDesc* self);

	/// <summary>
	/// Copy-constructs self from other; both pointers are read as NxBitField storage, so other must
	/// already hold a constructed value.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBitField* NxBitField_NxBitField(NxBitField* self, NxBitField* other);

	/// <summary>
	/// Resets the shared base part of an actor descriptor; NxActorDesc_setToDefault below works on
	/// the full derived descriptor type.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxActorDescBase_setToDefault(NxActorDescBase* self);

	/// <summary>
	/// Destructor for a shape-descriptor array; after this call, slot addresses previously returned
	/// by begin or index must not be used.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxShapeDescArray_dtor(NxShapeDescArray* self);

	/// <summary>
	/// Constructs a full actor descriptor in caller storage; setToDefault and isValid for the same
	/// type appear further down.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxActorDesc* NxActorDesc_NxActorDesc(NxActorDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxJointDriveDesc* NxJointDriveDesc_NxJointDriveDesc(NxJointDriveDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxJointLimitSoftPairDesc* NxJointLimitSoftPairDesc_NxJointLimitSoftPairDesc(NxJointLimitSoftPairDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxJointLimitSoftDesc* NxJointLimitSoftDesc_NxJointLimitSoftDesc(NxJointLimitSoftDesc* self);

	/// <summary>
	/// Body descriptor constructor; the body description is a separate type from the actor
	/// descriptor built above.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBodyDesc* NxBodyDesc_NxBodyDesc(NxBodyDesc* self);

	/// <summary>
	/// Scene descriptor constructor; NxSceneDesc_setToDefault and NxSceneDesc_isValid below operate
	/// on the same storage.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSceneDesc* NxSceneDesc_NxSceneDesc(NxSceneDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSceneLimits* NxSceneLimits_NxSceneLimits(NxSceneLimits* self);

	/// <summary>
	/// With size, this gives iteration over the stored pointers: for size 3 the slots are begin[0],
	/// begin[1] and begin[2], and each holds one NxShapeDesc pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxShapeDesc** NxShapeDescArray_begin(NxShapeDescArray* self);

	/// <summary>
	/// Empties the array through its self pointer; slot addresses taken before the call should be
	/// fetched again afterwards.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxShapeDescArray_clear(NxShapeDescArray* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxActorDesc_setToDefault(NxActorDesc* self);

	/// <summary>
	/// Count of stored slots as a uint, the same type that index takes, so a loop from 0 while i
	/// &lt; size needs no cast.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxShapeDescArray_size(NxShapeDescArray* self);

	/// <summary>
	/// MarshalAs U1 makes the marshaler read a one-byte C++ bool. Default bool marshaling reads a
	/// four-byte Win32 BOOL, so stray upper bytes in the return register could turn a false result
	/// into true.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxActorDesc_isValid(NxActorDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSpringDesc* NxSpringDesc_NxSpringDesc(NxSpringDesc* self);

	/// <summary>
	/// Tire function descriptor constructor; the same type also has setToDefault and a hermiteEval
	/// entry below.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxTireFunctionDesc* NxTireFunctionDesc_NxTireFunctionDesc(NxTireFunctionDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxTireFunctionDesc_setToDefault(NxTireFunctionDesc* self);

	/// <summary>
	/// Wheel shape descriptor constructor; the matching runtime downcast for wheel shapes is
	/// NxShape_isWheel.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxWheelShapeDesc* NxWheelShapeDesc_NxWheelShapeDesc(NxWheelShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxHeightFieldShapeDesc* NxHeightFieldShapeDesc_NxHeightFieldShapeDesc(NxHeightFieldShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxConvexShapeDesc* NxConvexShapeDesc_NxConvexShapeDesc(NxConvexShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxTriangleMeshShapeDesc* NxTriangleMeshShapeDesc_NxTriangleMeshShapeDesc(NxTriangleMeshShapeDesc* self);

	/// <summary>
	/// Capsule shape descriptor constructor, distinct from the NxCapsule geometry type that is
	/// built from a segment and a radius further down.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCapsuleShapeDesc* NxCapsuleShapeDesc_NxCapsuleShapeDesc(NxCapsuleShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphereShapeDesc* NxSphereShapeDesc_NxSphereShapeDesc(NxSphereShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBoxShapeDesc* NxBoxShapeDesc_NxBoxShapeDesc(NxBoxShapeDesc* self);

	/// <summary>
	/// Resets a groups mask in place; the groups mask constructor entry appears later in the list.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxGroupsMask_setToDefault(NxGroupsMask* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxShapeDesc_setToDefault(NxShapeDesc* self);

	/// <summary>
	/// Plane shape descriptor constructor; the rest of the shape descriptor constructors are
	/// declared just above.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPlaneShapeDesc* NxPlaneShapeDesc_NxPlaneShapeDesc(NxPlaneShapeDesc* self);

	/// <summary>
	/// The enum result crosses the boundary as its underlying integer, so NxShapeType must keep the
	/// same width and values as the native enum for the type switch to work.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxShapeType NxShapeDesc_getType(NxShapeDesc* self);

	/// <summary>
	/// Evaluates the tire function descriptor at parameter t and returns a single float; the
	/// descriptor is read through self and not changed by the signature's shape.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe float NxTireFunctionDesc_hermiteEval(NxTireFunctionDesc* self, float t);

	/// <summary>
	/// Assignment form: copies other into self and returns a pointer for chaining, so self must
	/// already be constructed.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBitField* NxBitField_assign(NxBitField* self, NxBitField* other);

	/// <summary>
	/// Soft pair-limit setToDefault; the isValid below checks the same descriptor after the caller
	/// fills it.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxJointLimitSoftPairDesc_setToDefault(NxJointLimitSoftPairDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxJointLimitSoftPairDesc_isValid(NxJointLimitSoftPairDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxJointLimitSoftDesc_setToDefault(NxJointLimitSoftDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxJointLimitSoftDesc_isValid(NxJointLimitSoftDesc* self);

	/// <summary>
	/// Motor descriptor reset; isValid on the same descriptor follows.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMotorDesc_setToDefault(NxMotorDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxMotorDesc_isValid(NxMotorDesc* self);

	/// <summary>
	/// Spring descriptor reset; the spring constructor is declared further up.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSpringDesc_setToDefault(NxSpringDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSpringDesc_isValid(NxSpringDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxJointLimitPairDesc_setToDefault(NxJointLimitPairDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxJointLimitPairDesc_isValid(NxJointLimitPairDesc* self);

	/// <summary>
	/// Single-limit descriptor reset, separate from the pair-limit version above.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxJointLimitDesc_setToDefault(NxJointLimitDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxJointLimitDesc_isValid(NxJointLimitDesc* self);

	/// <summary>
	/// Copies a 3x3 matrix into self; rotation arguments such as the one NxBox takes are NxMat33
	/// values.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat33* NxMat33_assign(NxMat33* self, NxMat33* other);

	/// <summary>
	/// Resets a body descriptor; NxBodyDesc_isValid checks the result.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxBodyDesc_setToDefault(NxBodyDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxBodyDesc_isValid(NxBodyDesc* self);

	[DllImport("MSVCR80.dll", EntryPoint="??3@YAXPAX@Z", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void @delete(void* pointer);

	/// <summary>
	/// Scene descriptor reset; NxSceneLimits has its own constructor further up.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSceneDesc_setToDefault(NxSceneDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSceneDesc_isValid(NxSceneDesc* self);

	/// <summary>
	/// Destructor counterpart of NxCapsule_NxCapsule; it runs on caller-owned storage and does not
	/// free that storage.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxCapsule_dtor(NxCapsule* self);

	/// <summary>
	/// Builds a segment from two endpoints read through pointers; the endpoints must be constructed
	/// NxVec3 values.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSegment* NxSegment_NxSegment(NxSegment* self, NxVec3* start, NxVec3* end);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSegment_dtor(NxSegment* self);

	/// <summary>
	/// A capsule is the segment swept by a sphere of the given radius, so a segment from (0,0,0) to
	/// (0,2,0) with radius 0.5 covers y from -0.5 to 2.5, an overall length of 3.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCapsule* NxCapsule_NxCapsule(NxCapsule* self, NxSegment* segment, float radius);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxPlane_dtor(NxPlane* self);

	/// <summary>
	/// Builds a plane from a normal vector and a distance term; the normal is read through a
	/// pointer and the distance is passed by value.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPlane* NxPlane_NxPlane(NxPlane* self, NxVec3* normal, float distance);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSphere_dtor(NxSphere* self);

	/// <summary>
	/// Sphere from a center pointer and a radius value; a second overload with only self appears
	/// further down.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphere* NxSphere_NxSphere(NxSphere* self, NxVec3* center, float radius);

	/// <summary>
	/// Box destructor; like the other geometry destructors it takes only the self pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxBox_dtor(NxBox* self);

	/// <summary>
	/// Writes the scaled vector into result and returns a pointer to it; scaling (1,2,3) by 2 gives
	/// (2,4,6). Self is only read.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxVec3_multiply(NxVec3* self, NxVec3* result, float scale);

	/// <summary>
	/// PhysX treats box extents as half-sizes, so extents (1,2,3) describe a box 2 by 4 by 6 around
	/// the center, turned by the rotation matrix.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBox* NxBox_NxBox(NxBox* self, NxVec3* center, NxVec3* extents, NxMat33* rotation);

	/// <summary>
	/// W comes last in the argument order. The identity rotation is (0,0,0,1), and a 90-degree turn
	/// about Y is about (0, 0.7071, 0, 0.7071), the sine and cosine of 45 degrees.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxQuat_setXYZW(NxQuat* self, float x, float y, float z, float w);

	/// <summary>
	/// Default quaternion constructor; set the components with NxQuat_setXYZW before using the
	/// value.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxQuat* NxQuat_NxQuat(NxQuat* self);

	/// <summary>
	/// Column index runs 0 to 2 for a 3x3 matrix; for the identity, column 1 written into result is
	/// (0,1,0).
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxMat33_getColumn(NxMat33* self, NxVec3* result, int column);

	/// <summary>
	/// Copy-constructs a 3x4 pose from another; the other entry of the same managed name takes an
	/// initialize flag instead.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat34* NxMat34_NxMat34(NxMat34* self, NxMat34* other);

	/// <summary>
	/// Writes the negated vector into result, so (1,-2,3) becomes (-1,2,-3) while self is left as
	/// read.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxVec3_negate(NxVec3* self, NxVec3* result);

	/// <summary>
	/// Overwrites one column of self with the vector read through value; the column index has the
	/// same 0 to 2 range as getColumn.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMat33_setColumn(NxMat33* self, int column, NxVec3* value);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMat34_dtor(NxMat34* self);

	/// <summary>
	/// 3x3 matrix default constructor; the matching destructor follows.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat33* NxMat33_NxMat33(NxMat33* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMat33_dtor(NxMat33* self);

	/// <summary>
	/// The initialize flag crosses as one byte because of U1, so the native side sees exactly 0 or
	/// 1.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat34* NxMat34_NxMat34(NxMat34* self, [MarshalAs(UnmanagedType.U1)] bool initialize);

	/// <summary>
	/// The EntryPoint name separates this copy-constructor overload from the default and component
	/// overloads, which share the managed name but bind to different exports.
	/// </summary>
	[DllImport("PhysXWrapper", EntryPoint="NxVec3_NxVec3_copy", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxVec3_NxVec3(NxVec3* self, NxVec3* other);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxBounds3_dtor(NxBounds3* self);

	/// <summary>
	/// Default-constructor overload bound to the export of the same name; the copy and component
	/// overloads use suffixed exports.
	/// </summary>
	[DllImport("PhysXWrapper", EntryPoint="NxVec3_NxVec3", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxVec3_NxVec3(NxVec3* self);

	/// <summary>
	/// Sets all six bounds in one call: set(-1,-1,-1, 1,1,1) describes a cube of side 2 centered on
	/// the origin, with each min expected at or below its max.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxBounds3_set(NxBounds3* self, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);

	/// <summary>
	/// Bounds constructor; set then gives it concrete corners.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBounds3* NxBounds3_NxBounds3(NxBounds3* self);

	/// <summary>
	/// Component overload bound to its own suffixed export; NxVec3_NxVec3(p, 3, 4, 0) fills p with
	/// (3,4,0).
	/// </summary>
	[DllImport("PhysXWrapper", EntryPoint="NxVec3_NxVec3_xyz", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxVec3_NxVec3(NxVec3* self, float x, float y, float z);

	/// <summary>
	/// The size is the destination capacity in bytes, terminator included: copying "hello" needs at
	/// least 6. The runtime returns zero on success and an error code when the source does not fit.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="strcpy_s", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int strcpy_s(sbyte* destination, uint size, sbyte* source);

	[DllImport("MSVCR80.dll", EntryPoint="??2@YAPAXI@Z", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* @new(uint size);

	/// <summary>
	/// Height field descriptor constructor; setToDefault and isValid for this type follow the
	/// collection entries below.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxHeightFieldDesc* NxHeightFieldDesc_NxHeightFieldDesc(NxHeightFieldDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMaterialDesc* NxMaterialDesc_NxMaterialDesc(NxMaterialDesc* self);

	/// <summary>
	/// Both userProperties and id are sbyte pointers to null-terminated byte strings, so managed
	/// strings must be converted to ANSI bytes and stay fixed for the call.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxuPhysicsCollection_deserialize(NXU.NxuPhysicsCollection* collection, NxScene* scene, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Takes uint range bounds and an offset, all passed by value; the bool result is one byte.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxuPhysicsCollection_deserializeRange(NXU.NxuPhysicsCollection* collection, uint first, uint last, uint offset);

	/// <summary>
	/// Like deserializeRange, but it takes a one-byte orientation flag in place of the offset.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxuPhysicsCollection_deserializeReplacingOrientationRange(NXU.NxuPhysicsCollection* collection, uint first, uint last, [MarshalAs(UnmanagedType.U1)] bool orientation);

	/// <summary>
	/// Static switch that takes only a flag and no collection pointer, so it acts on state held
	/// inside the wrapper rather than on an object.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void NXU_persistifyContext([MarshalAs(UnmanagedType.U1)] bool state);

	/// <summary>
	/// Another wrapper-wide flag setter; the value crosses as one byte.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void NXU_setUseHardwareScene([MarshalAs(UnmanagedType.U1)] bool state);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void NXU_setMaterialAtIndex([MarshalAs(UnmanagedType.U1)] bool state, float value, uint index);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxuPhysicsCollection_getNbObjects(NXU.NxuPhysicsCollection* collection, float value, uint index);

	/// <summary>
	/// Returns a pointer to a null-terminated byte string for the entry at index. Read it into a
	/// managed string at once, because the pointer refers to storage held inside the collection.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* NxuPhysicsCollection_getJoint(NXU.NxuPhysicsCollection* collection, uint index);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* NxuPhysicsCollection_getForceField(NXU.NxuPhysicsCollection* collection, uint index);

	/// <summary>
	/// Count that pairs with getJoint: indexes from 0 up to but not including this count select the
	/// entries.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxuPhysicsCollection_getNbJoints(NXU.NxuPhysicsCollection* collection);

	/// <summary>
	/// Actor entry string by index, following the same count-and-index pattern as joints and force
	/// fields.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* NxuPhysicsCollection_getActor(NXU.NxuPhysicsCollection* collection, uint index);

	/// <summary>
	/// Returns the collection's identifier as a byte string pointer, read the same way as the
	/// per-entry strings.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* NxuPhysicsCollection_getId(NXU.NxuPhysicsCollection* collection);

	/// <summary>
	/// Force field count; it pairs with getForceField just as getNbJoints pairs with getJoint.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxuPhysicsCollection_getNbForceFields(NXU.NxuPhysicsCollection* collection);

	/// <summary>
	/// Validity check on a whole collection, returned as a one-byte bool.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxuPhysicsCollection_isValid(NXU.NxuPhysicsCollection* collection);

	/// <summary>
	/// Height field descriptor reset; isValid follows.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxHeightFieldDesc_setToDefault(NxHeightFieldDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxHeightFieldDesc_isValid(NxHeightFieldDesc* self);

	/// <summary>
	/// Material descriptor reset; the material descriptor constructor is further up.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMaterialDesc_setToDefault(NxMaterialDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxMaterialDesc_isValid(NxMaterialDesc* self);

	/// <summary>
	/// Default sphere constructor; the overload above also takes a center and a radius.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphere* NxSphere_NxSphere(NxSphere* self);

	/// <summary>
	/// Default box constructor; the overload above also takes a center, extents and a rotation.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBox* NxBox_NxBox(NxBox* self);

	/// <summary>
	/// Writes self divided by divisor into result; dividing (2,4,6) by 2 yields (1,2,3).
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxVec3_divide(NxVec3* self, NxVec3* result, float divisor);

	/// <summary>
	/// Returns a pointer to a contiguous triangle array whose length comes from getNbTriangles;
	/// element i is at pointer[i] for i below that count.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxDebugTriangle* NxDebugRenderable_getTriangles(NxDebugRenderable* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxDebugRenderable_getNbTriangles(NxDebugRenderable* self);

	/// <summary>
	/// Line array pointer, paired with getNbLines in the same way as the triangles.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxDebugLine* NxDebugRenderable_getLines(NxDebugRenderable* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxDebugRenderable_getNbLines(NxDebugRenderable* self);

	/// <summary>
	/// Point array pointer, paired with getNbPoints; with a count of zero, no element may be read.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxDebugPoint* NxDebugRenderable_getPoints(NxDebugRenderable* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxDebugRenderable_getNbPoints(NxDebugRenderable* self);

	/// <summary>
	/// Emitter descriptor arrays hold descriptors by value, so element pointers are
	/// NxFluidEmitterDesc*, unlike the shape arrays whose slots hold NxShapeDesc pointers.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidEmitterDescArray* NxFluidEmitterDescArray_NxFluidEmitterDescArray(NxFluidEmitterDescArray* self, NxFluidEmitterDescArray* other);

	/// <summary>
	/// Assignment copies other's contents into the already constructed self and returns self.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidEmitterDescArray* NxFluidEmitterDescArray_assign(NxFluidEmitterDescArray* self, NxFluidEmitterDescArray* other);

	/// <summary>
	/// Count of shape-group slots, used with begin and index on the same array.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxForceFieldShapeGroupArray_size(NxForceFieldShapeGroupArray* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeGroupArray_clear(NxForceFieldShapeGroupArray* self);

	/// <summary>
	/// The item points at a descriptor value, and the array stores descriptors by value, so the
	/// descriptor is what gets appended rather than its address.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDescArray_pushBack(NxFluidEmitterDescArray* self, NxFluidEmitterDesc* item);

	/// <summary>
	/// Returns the address of the descriptor at index inside the array's storage, so edits through
	/// it change the stored element.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidEmitterDesc* NxFluidEmitterDescArray_index(NxFluidEmitterDescArray* self, uint index);

	/// <summary>
	/// Position is an element address inside this array; the item points at the descriptor value to
	/// insert.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDescArray_insert(NxFluidEmitterDescArray* self, NxFluidEmitterDesc* position, uint count, NxFluidEmitterDesc* item);

	/// <summary>
	/// Both bounds are element addresses in the same array's storage.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDescArray_destroyRange(NxFluidEmitterDescArray* self, NxFluidEmitterDesc* first, NxFluidEmitterDesc* last);

	/// <summary>
	/// Force field shape arrays hold pointers, like the shape-descriptor arrays, so item is the
	/// address of a descriptor pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeDescArray_pushBack(NxForceFieldShapeDescArray* self, NxForceFieldShapeDesc** item);

	/// <summary>
	/// Returns the address of a pointer slot; dereference once to get the NxForceFieldShapeDesc
	/// pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldShapeDesc** NxForceFieldShapeDescArray_index(NxForceFieldShapeDescArray* self, uint index);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeDescArray_insert(NxForceFieldShapeDescArray* self, NxForceFieldShapeDesc** position, uint count, NxForceFieldShapeDesc** item);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeDescArray_destroyRange(NxForceFieldShapeDescArray* self, NxForceFieldShapeDesc** first, NxForceFieldShapeDesc** last);

	/// <summary>
	/// Shape-group arrays also hold pointers to groups and not the groups themselves.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeGroupArray_pushBack(NxForceFieldShapeGroupArray* self, NxForceFieldShapeGroup** item);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldShapeGroup** NxForceFieldShapeGroupArray_index(NxForceFieldShapeGroupArray* self, uint index);

	/// <summary>
	/// The first slot address; with size, begin[i] for i below the count covers every stored group
	/// pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldShapeGroup** NxForceFieldShapeGroupArray_begin(NxForceFieldShapeGroupArray* self);

	/// <summary>
	/// Inserts count slots at position, filled from the group pointer that item points at.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeGroupArray_insert(NxForceFieldShapeGroupArray* self, NxForceFieldShapeGroup** position, uint count, NxForceFieldShapeGroup** item);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeGroupArray_destroyRange(NxForceFieldShapeGroupArray* self, NxForceFieldShapeGroup** first, NxForceFieldShapeGroup** last);

	/// <summary>
	/// Copy-constructs a plane from another plane.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPlane* NxPlane_NxPlane(NxPlane* self, NxPlane* other);

	/// <summary>
	/// Destructor for particle update data; the constructor appears further down.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxParticleUpdateData_dtor(NxParticleUpdateData* self);

	/// <summary>
	/// Linear kernel descriptor constructor; setToDefault and isValid follow later.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldLinearKernelDesc* NxForceFieldLinearKernelDesc_NxForceFieldLinearKernelDesc(NxForceFieldLinearKernelDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeGroupArray_dtor(NxForceFieldShapeGroupArray* self);

	/// <summary>
	/// Force field descriptor constructor; setToDefault and isValid for the same type follow.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldDesc* NxForceFieldDesc_NxForceFieldDesc(NxForceFieldDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeDescArray_dtor(NxForceFieldShapeDescArray* self);

	/// <summary>
	/// Shape-group descriptor constructor; a force field shape descriptor array is torn down
	/// through its own dtor just above.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldShapeGroupDesc* NxForceFieldShapeGroupDesc_NxForceFieldShapeGroupDesc(NxForceFieldShapeGroupDesc* self);

	/// <summary>
	/// Split-pair data constructor; its dtor, setToDefault and isValid are grouped with the soft
	/// body entries.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSoftBodySplitPairData* NxSoftBodySplitPairData_NxSoftBodySplitPairData(NxSoftBodySplitPairData* self);

	/// <summary>
	/// Soft body descriptor constructor; setToDefault and isValid for it follow further on.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSoftBodyDesc* NxSoftBodyDesc_NxSoftBodyDesc(NxSoftBodyDesc* self);

	/// <summary>
	/// Particle data constructor; dtor, setToDefault and isValid for it appear further on.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxParticleData* NxParticleData_NxParticleData(NxParticleData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxParticleIdData* NxParticleIdData_NxParticleIdData(NxParticleIdData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidPacketData* NxFluidPacketData_NxFluidPacketData(NxFluidPacketData* self);

	/// <summary>
	/// Resets the shared base part of a fluid descriptor; NxFluidDesc_setToDefault works on the
	/// full fluid descriptor.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidDescBase_setToDefault(NxFluidDescBase* self);

	/// <summary>
	/// Tears down emitter array storage, after which element addresses from begin or index are not
	/// to be used.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDescArray_dtor(NxFluidEmitterDescArray* self);

	/// <summary>
	/// Fluid descriptor constructor; the fluid descriptor type has its own reset and validity
	/// entries.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidDesc* NxFluidDesc_NxFluidDesc(NxFluidDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidEmitterDesc* NxFluidEmitterDesc_NxFluidEmitterDesc(NxFluidEmitterDesc* self);

	/// <summary>
	/// Update data constructor; the dtor above is its teardown counterpart.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxParticleUpdateData* NxParticleUpdateData_NxParticleUpdateData(NxParticleUpdateData* self);

	/// <summary>
	/// Mesh data constructor; its dtor, reset and validity entries sit near the cloth entries.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMeshData* NxMeshData_NxMeshData(NxMeshData* self);

	/// <summary>
	/// Cloth descriptor constructor; setToDefault and isValid follow.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxClothDesc* NxClothDesc_NxClothDesc(NxClothDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldLinearKernelDesc_setToDefault(NxForceFieldLinearKernelDesc* self);

	/// <summary>
	/// One-byte result, like every isValid entry here that returns bool.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxForceFieldLinearKernelDesc_isValid(NxForceFieldLinearKernelDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldDesc_setToDefault(NxForceFieldDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxForceFieldDesc_isValid(NxForceFieldDesc* self);

	/// <summary>
	/// First pointer slot of a force field shape array; combine it with size below to walk every
	/// stored pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxForceFieldShapeDesc** NxForceFieldShapeDescArray_begin(NxForceFieldShapeDescArray* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeDescArray_clear(NxForceFieldShapeDescArray* self);

	/// <summary>
	/// Shape-group descriptor reset, checked afterwards by its isValid.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeGroupDesc_setToDefault(NxForceFieldShapeGroupDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxForceFieldShapeDescArray_size(NxForceFieldShapeDescArray* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxForceFieldShapeGroupDesc_isValid(NxForceFieldShapeGroupDesc* self);

	/// <summary>
	/// Sphere force field shape descriptor constructor; the other force field shape kinds follow.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphereForceFieldShapeDesc* NxSphereForceFieldShapeDesc_NxSphereForceFieldShapeDesc(NxSphereForceFieldShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxConvexForceFieldShapeDesc* NxConvexForceFieldShapeDesc_NxConvexForceFieldShapeDesc(NxConvexForceFieldShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCapsuleForceFieldShapeDesc* NxCapsuleForceFieldShapeDesc_NxCapsuleForceFieldShapeDesc(NxCapsuleForceFieldShapeDesc* self);

	/// <summary>
	/// Resets the common base of any force field shape descriptor.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxForceFieldShapeDesc_setToDefault(NxForceFieldShapeDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBoxForceFieldShapeDesc* NxBoxForceFieldShapeDesc_NxBoxForceFieldShapeDesc(NxBoxForceFieldShapeDesc* self);

	/// <summary>
	/// Force field shape descriptors report the same NxShapeType enum as ordinary shapes, so the
	/// same type switch can cover both.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxShapeType NxForceFieldShapeDesc_getType(NxForceFieldShapeDesc* self);

	/// <summary>
	/// Split-pair data destructor; reset and validity for the same type follow.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSoftBodySplitPairData_dtor(NxSoftBodySplitPairData* self);

	/// <summary>
	/// Soft body descriptor reset, checked by NxSoftBodyDesc_isValid.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSoftBodyDesc_setToDefault(NxSoftBodyDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSoftBodyDesc_isValid(NxSoftBodyDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSoftBodySplitPairData_setToDefault(NxSoftBodySplitPairData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSoftBodySplitPairData_isValid(NxSoftBodySplitPairData* self);

	/// <summary>
	/// Packet, id and particle data each have their own destructor here.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidPacketData_dtor(NxFluidPacketData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxParticleIdData_dtor(NxParticleIdData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxParticleData_dtor(NxParticleData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDesc_dtor(NxFluidEmitterDesc* self);

	/// <summary>
	/// Returns an element address. Stepping from begin advances by one NxFluidEmitterDesc each, so
	/// begin + 2 is the third descriptor.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFluidEmitterDesc* NxFluidEmitterDescArray_begin(NxFluidEmitterDescArray* self);

	/// <summary>
	/// Empties the emitter array; element addresses taken earlier should be fetched again.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDescArray_clear(NxFluidEmitterDescArray* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidDesc_setToDefault(NxFluidDesc* self);

	/// <summary>
	/// Emitter count, used as the loop bound for begin or index.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxFluidEmitterDescArray_size(NxFluidEmitterDescArray* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxFluidDesc_isValid(NxFluidDesc* self);

	/// <summary>
	/// Emitter descriptor reset, checked by NxFluidEmitterDesc_isValid.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidEmitterDesc_setToDefault(NxFluidEmitterDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxFluidEmitterDesc_isValid(NxFluidEmitterDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidPacketData_setToDefault(NxFluidPacketData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxFluidPacketData_isValid(NxFluidPacketData* self);

	/// <summary>
	/// Particle update data reset; the validity check follows.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxParticleUpdateData_setToDefault(NxParticleUpdateData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxParticleUpdateData_isValid(NxParticleUpdateData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxParticleIdData_setToDefault(NxParticleIdData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxParticleIdData_isValid(NxParticleIdData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxParticleData_setToDefault(NxParticleData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxParticleData_isValid(NxParticleData* self);

	/// <summary>
	/// The runtime rejects a count greater than destinationSize with a nonzero result. For example,
	/// destinationSize 16 with count 20 fails instead of writing 4 bytes past the end.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="memcpy_s", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int memcpy_s(void* destination, uint destinationSize, void* source, uint count);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMeshData_dtor(NxMeshData* self);

	/// <summary>
	/// Cloth descriptor reset, checked by NxClothDesc_isValid.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxClothDesc_setToDefault(NxClothDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxClothDesc_isValid(NxClothDesc* self);

	/// <summary>
	/// Mesh data reset, checked by NxMeshData_isValid.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxMeshData_setToDefault(NxMeshData* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxMeshData_isValid(NxMeshData* self);

	/// <summary>
	/// Groups mask constructor; NxGroupsMask_setToDefault above resets it.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxGroupsMask* NxGroupsMask_NxGroupsMask(NxGroupsMask* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxRay_dtor(NxRay* self);

	/// <summary>
	/// Builds a ray from an origin and a direction, both read through pointers.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxRay* NxRay_NxRay(NxRay* self, NxVec3* origin, NxVec3* direction);

	/// <summary>
	/// Returns the Euclidean length, so (3,4,0) gives 5.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe float NxVec3_magnitude(NxVec3* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserRaycastReport_dtor(NxUserRaycastReport* self);

	/// <summary>
	/// Scene query descriptor constructor; setToDefault and isValid follow.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSceneQueryDesc* NxSceneQueryDesc_NxSceneQueryDesc(NxSceneQueryDesc* self);

	/// <summary>
	/// Default plane constructor, the third overload of this managed name.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPlane* NxPlane_NxPlane(NxPlane* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSceneQueryDesc_setToDefault(NxSceneQueryDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSceneQueryDesc_isValid(NxSceneQueryDesc* self);

	/// <summary>
	/// Destructors for report and callback objects take only self.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSceneQueryReport_dtor(NxSceneQueryReport* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserContactModify_dtor(NxUserContactModify* self);

	/// <summary>
	/// Copies a quaternion into self and returns self, like the matrix and bit field assignment
	/// entries.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxQuat* NxQuat_assign(NxQuat* self, NxQuat* other);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserContactReport_dtor(NxUserContactReport* self);

	/// <summary>
	/// Reads the normal force of the current point; it is only meaningful after goNextPoint has
	/// moved the iterator onto a point.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe float NxContactStreamIterator_getPointNormalForce(NxContactStreamIterator* self);

	/// <summary>
	/// Separation of the current point, read under the same current-point rule as the normal force.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe float NxContactStreamIterator_getSeparation(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxContactStreamIterator_getPoint(NxContactStreamIterator* self);

	/// <summary>
	/// Normal of the current patch, which changes only when goNextPatch advances.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxContactStreamIterator_getPatchNormal(NxContactStreamIterator* self);

	/// <summary>
	/// The shape flags cross as a 16-bit ushort, so the managed side must read them at that width.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe ushort NxContactStreamIterator_getShapeFlags(NxContactStreamIterator* self);

	/// <summary>
	/// The index selects one of the two shapes of the current pair, 0 or 1.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxShape* NxContactStreamIterator_getShape(NxContactStreamIterator* self, uint index);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getNumPairs(NxContactStreamIterator* self);

	/// <summary>
	/// Patch count for the current pair, alongside the remaining count below.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getNumPatches(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getNumPatchesRemaining(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getNumPoints(NxContactStreamIterator* self);

	/// <summary>
	/// Remaining points in the current patch, which drops as goNextPoint advances.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getNumPointsRemaining(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getFeatureIndex0(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxContactStreamIterator_getFeatureIndex1(NxContactStreamIterator* self);

	/// <summary>
	/// Iteration nests three levels, as PhysX contact streams do: loop goNextPair, inside it
	/// goNextPatch, inside that goNextPoint. Each returns false when its level is exhausted, and
	/// the getters read whatever the iterator currently sits on.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxContactStreamIterator_goNextPair(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxContactStreamIterator_goNextPatch(NxContactStreamIterator* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxContactStreamIterator_goNextPoint(NxContactStreamIterator* self);

	/// <summary>
	/// Builds the iterator over a raw uint stream, which must stay valid for as long as the
	/// iterator is in use.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxContactStreamIterator* NxContactStreamIterator_NxContactStreamIterator(NxContactStreamIterator* self, uint* stream);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxFluidUserNotify_dtor(NxFluidUserNotify* self);

	/// <summary>
	/// The emitter getters write into caller-supplied result storage and return a pointer to it, so
	/// result must be a constructed NxMat33, NxVec3 or NxMat34.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat33* NxFluidEmitter_getGlobalOrientation(NxFluidEmitter* self, NxMat33* result);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxFluidEmitter_getGlobalPosition(NxFluidEmitter* self, NxVec3* result);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat34* NxFluidEmitter_getGlobalPose(NxFluidEmitter* self, NxMat34* result);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat33* NxFluidEmitter_getLocalOrientation(NxFluidEmitter* self, NxMat33* result);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxVec3* NxFluidEmitter_getLocalPosition(NxFluidEmitter* self, NxVec3* result);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxMat34* NxFluidEmitter_getLocalPose(NxFluidEmitter* self, NxMat34* result);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserActorPairFiltering_dtor(NxUserActorPairFiltering* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserTriggerReport_dtor(NxUserTriggerReport* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserNotify_dtor(NxUserNotify* self);

	/// <summary>
	/// Typed downcast: the result is null when the shape is some other kind, so a box shape gives
	/// null from isSphere and a non-null pointer from isBox.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxConvexShape* NxShape_isConvexMesh(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxWheelShape* NxShape_isWheel(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxHeightFieldShape* NxShape_isHeightField(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxTriangleMeshShape* NxShape_isTriangleMesh(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPlaneShape* NxShape_isPlane(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCapsuleShape* NxShape_isCapsule(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphereShape* NxShape_isSphere(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBoxShape* NxShape_isBox(NxShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserWheelContactModify_dtor(NxUserWheelContactModify* self);

	/// <summary>
	/// The density and flag arguments pass by value, and the outcome returns as a one-byte bool.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxActor_updateMassFromShapes(NxActor* self, float density, uint flags);

	/// <summary>
	/// Adds a live object to a collection, with userProperties and id passed as null-terminated
	/// byte strings; the other NXU import entries share this shape.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importActor(NXU.NxuPhysicsCollection* collection, NxActor* actor, sbyte* userProperties, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importMaterial(NXU.NxuPhysicsCollection* collection, NxMaterial* material, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Unlike the other constructor-style entries, this one returns void, so callers keep using
	/// their own self pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NXU_errorReport_NXU_errorReport(NXU_errorReport* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NXU_errorReport_dtor(NXU_errorReport* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxConvexMeshDesc* NxConvexMeshDesc_NxConvexMeshDesc(NxConvexMeshDesc* self);

	/// <summary>
	/// The notify pointer lets native code call back while the scene is imported; it must point at
	/// a constructed NXU_userNotify.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importScene(NXU.NxuPhysicsCollection* collection, NxScene* scene, sbyte* userProperties, sbyte* id, NXU_userNotify* notify);

	/// <summary>
	/// Both saveDefaults and cook are one-byte flags; the file name is a null-terminated byte
	/// string.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_coreDump(NxPhysicsSDK* sdk, sbyte* fileName, NXU.NXU_FileType type, [MarshalAs(UnmanagedType.U1)] bool saveDefaults, [MarshalAs(UnmanagedType.U1)] bool cook, NXU_userNotify* notify);

	/// <summary>
	/// Returns a collection pointer that later NXU calls take as their first argument.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NXU.NxuPhysicsCollection* NXU_extractCollectionSDK(NxPhysicsSDK* sdk, sbyte* collectionId, NXU_userNotify* notify);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NXU_userNotify_dtor(NXU_userNotify* self);

	/// <summary>
	/// Returns an array of byte-string pointers and writes the entry count through count, so valid
	/// indexes run from 0 to count minus 1.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte** NXU_parseCommandLine(sbyte* line, uint* count);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSpringAndDamperEffectorDesc* NxSpringAndDamperEffectorDesc_NxSpringAndDamperEffectorDesc(NxSpringAndDamperEffectorDesc* self);

	/// <summary>
	/// Effector type read back as an enum from the descriptor.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxEffectorType NxEffectorDesc_getType(NxEffectorDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSoftBodyMeshDesc_isValid(NxSoftBodyMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSoftBodyMeshDesc_setToDefault(NxSoftBodyMeshDesc* self);

	/// <summary>
	/// Soft body mesh descriptor constructor; setToDefault and isValid for it sit just above.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSoftBodyMeshDesc* NxSoftBodyMeshDesc_NxSoftBodyMeshDesc(NxSoftBodyMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxClothMeshDesc_isValid(NxClothMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxClothMeshDesc_setToDefault(NxClothMeshDesc* self);

	/// <summary>
	/// Cloth mesh descriptor constructor, paired with the reset and validity entries above it.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxClothMeshDesc* NxClothMeshDesc_NxClothMeshDesc(NxClothMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxConvexMeshDesc_setToDefault(NxConvexMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxConvexMeshDesc_isValid(NxConvexMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxTriangleMeshDesc_isValid(NxTriangleMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSimpleTriangleMesh* NxSimpleTriangleMesh_NxSimpleTriangleMesh(NxSimpleTriangleMesh* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxTriangleMeshDesc_setToDefault(NxTriangleMeshDesc* self);

	/// <summary>
	/// Triangle mesh descriptor constructor; its reset and validity entries are nearby.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxTriangleMeshDesc* NxTriangleMeshDesc_NxTriangleMeshDesc(NxTriangleMeshDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxSimpleTriangleMesh_setToDefault(NxSimpleTriangleMesh* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxSimpleTriangleMesh_isValid(NxSimpleTriangleMesh* self);

	/// <summary>
	/// Joint descriptor constructors follow one per joint kind.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxD6JointDesc* NxD6JointDesc_NxD6JointDesc(NxD6JointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphericalJointDesc* NxSphericalJointDesc_NxSphericalJointDesc(NxSphericalJointDesc* self);

	/// <summary>
	/// The fromConstructor flag crosses as one byte and tells the reset which path called it; the
	/// distance joint reset below takes the same flag.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxRevoluteJointDesc_setToDefault(NxRevoluteJointDesc* self, [MarshalAs(UnmanagedType.U1)] bool fromConstructor);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxRevoluteJointDesc* NxRevoluteJointDesc_NxRevoluteJointDesc(NxRevoluteJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPulleyJointDesc* NxPulleyJointDesc_NxPulleyJointDesc(NxPulleyJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxDistanceJointDesc_setToDefault(NxDistanceJointDesc* self, [MarshalAs(UnmanagedType.U1)] bool fromConstructor);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxDistanceJointDesc* NxDistanceJointDesc_NxDistanceJointDesc(NxDistanceJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPrismaticJointDesc* NxPrismaticJointDesc_NxPrismaticJointDesc(NxPrismaticJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPointOnLineJointDesc* NxPointOnLineJointDesc_NxPointOnLineJointDesc(NxPointOnLineJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPointInPlaneJointDesc* NxPointInPlaneJointDesc_NxPointInPlaneJointDesc(NxPointInPlaneJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFixedJointDesc* NxFixedJointDesc_NxFixedJointDesc(NxFixedJointDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCylindricalJointDesc* NxCylindricalJointDesc_NxCylindricalJointDesc(NxCylindricalJointDesc* self);

	/// <summary>
	/// Axis and anchor setters take global-space vectors read through pointers.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxJointDesc_setGlobalAxis(NxJointDesc* self, NxVec3* axis);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxJointDesc_setGlobalAnchor(NxJointDesc* self, NxVec3* anchor);

	/// <summary>
	/// Reports the joint kind as an NxJointType enum, carried at its underlying integer width.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxJointType NxJointDesc_getType(NxJointDesc* self);

	/// <summary>
	/// Returns the wrapper's allocator. Both NxCreatePhysicsSDK and NxCreateControllerManager take
	/// an NxUserAllocator pointer of this type.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxUserAllocator* GetUserAllocator();

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_addPhysicsSDK(NXU.NxuPhysicsCollection* collection, NxPhysicsSDK* sdk);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPhysicsSDKDesc* NxPhysicsSDKDesc_NxPhysicsSDKDesc(NxPhysicsSDKDesc* self);

	/// <summary>
	/// Imported from the loader library by its export name. The errorCode pointer receives the
	/// creation error code, and SetLastError captures the Win32 last error for
	/// Marshal.GetLastWin32Error after the call.
	/// </summary>
	[DllImport("PhysXLoader", EntryPoint="NxCreatePhysicsSDK", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPhysicsSDK* NxCreatePhysicsSDK(uint sdkVersion, NxUserAllocator* allocator, NxUserOutputStream* outputStream, NxPhysicsSDKDesc* desc, NxSDKCreateError* errorCode);

	/// <summary>
	/// Imported from the same loader library; it takes no arguments.
	/// </summary>
	[DllImport("PhysXLoader", EntryPoint="NxGetUtilLib", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxUtilLib* NxGetUtilLib();

	/// <summary>
	/// Static release call with no arguments, acting on memory held inside the wrapper.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void NXU_releasePersistentMemory();

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserOutputStream_dtor(NxUserOutputStream* self);

	/// <summary>
	/// Same signature as NXU_addNxSceneInstance below but bound to a different export; ignorePlane
	/// crosses as one byte.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_addSceneInstance(NXU.NxuPhysicsCollection* collection, sbyte* instanceId, sbyte* sceneName, NxMat34* rootNode, [MarshalAs(UnmanagedType.U1)] bool ignorePlane, sbyte* userProperties);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_addNxSceneInstance(NXU.NxuPhysicsCollection* collection, sbyte* instanceId, sbyte* sceneName, NxMat34* rootNode, [MarshalAs(UnmanagedType.U1)] bool ignorePlane, sbyte* userProperties);

	/// <summary>
	/// Takes the index and the value by value and reports the outcome as a one-byte bool.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_setCollectionMaterial(NXU.NxuPhysicsCollection* collection, uint index, float value);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NXU_setCollectionId(NXU.NxuPhysicsCollection* collection, sbyte* id);

	/// <summary>
	/// Takes back a bare pointer, so the caller must pass exactly the pointer the wrapper returned
	/// and not an offset into it.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NXU_releaseMemory(void* memory);

	/// <summary>
	/// The saved byte count comes back through savedSize as an int, so a buffer over 2 GB cannot be
	/// described. The buffer and bufferSize describe caller memory the save may use.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* NXU_saveCollectionToMemory(NXU.NxuPhysicsCollection* collection, sbyte* collectionId, NXU.NXU_FileType type, [MarshalAs(UnmanagedType.U1)] bool saveDefaults, [MarshalAs(UnmanagedType.U1)] bool cook, void* buffer, int bufferSize, int* savedSize);

	/// <summary>
	/// Writes a collection to a file; the type selects the file format, and both flags cross as
	/// single bytes.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_writeCollection(NXU.NxuPhysicsCollection* collection, sbyte* fileName, NXU.NXU_FileType type, [MarshalAs(UnmanagedType.U1)] bool saveDefaults, [MarshalAs(UnmanagedType.U1)] bool cook);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NXU.NxuPhysicsCollection* NXU_extractCollectionScene(NxScene* scene, sbyte* collectionId, sbyte* userProperties);

	/// <summary>
	/// Takes either a file name or a buffer with its int size, and returns a new collection
	/// pointer.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NXU.NxuPhysicsCollection* NXU_extractCollection(sbyte* fileName, NXU.NXU_FileType type, void* buffer, int bufferSize);

	/// <summary>
	/// Instantiates one named scene from a collection into the SDK and scene given, placed by
	/// rootNode, with notify receiving callbacks.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_instantiateScene(NXU.NxuPhysicsCollection* collection, sbyte* sceneName, NxPhysicsSDK* sdk, NxScene* scene, NxMat34* rootNode, NXU_userNotify* notify);

	/// <summary>
	/// Instantiates the whole collection rather than one named scene.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_instantiateCollection(NXU.NxuPhysicsCollection* collection, NxPhysicsSDK* sdk, NxScene* scene, NxMat34* rootNode, NXU_userNotify* notify);

	/// <summary>
	/// Releases a collection; its pointer must not be passed to any NXU entry afterwards.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NXU_releaseCollection(NXU.NxuPhysicsCollection* collection);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NXU.NxuPhysicsCollection* NXU_createCollection(sbyte* collectionId, sbyte* userProperties);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importJoint(NXU.NxuPhysicsCollection* collection, NxJoint* joint, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Joint downcasts return null for any other joint kind, just as the shape downcasts do.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxD6Joint* NxJoint_isD6Joint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphericalJoint* NxJoint_isSphericalJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxRevoluteJoint* NxJoint_isRevoluteJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPulleyJoint* NxJoint_isPulleyJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPrismaticJoint* NxJoint_isPrismaticJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPointOnLineJoint* NxJoint_isPointOnLineJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxPointInPlaneJoint* NxJoint_isPointInPlaneJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxFixedJoint* NxJoint_isFixedJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxDistanceJoint* NxJoint_isDistanceJoint(NxJoint* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCylindricalJoint* NxJoint_isCylindricalJoint(NxJoint* self);

	/// <summary>
	/// Imported from the cooking library; like NxCreatePhysicsSDK it takes a uint SDK version.
	/// </summary>
	[DllImport("PhysXCooking", EntryPoint="NxGetCookingLib", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCookingInterface* NxGetCookingLib(uint sdkVersion);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxStream_dtor(NxStream* self);

	/// <summary>
	/// Stream constructor; NxStream_dtor above is its teardown.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxStream* NxStream_NxStream(NxStream* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importCCDSkeleton(NXU.NxuPhysicsCollection* collection, NxCCDSkeleton* skeleton, sbyte* userProperties, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importClothMesh(NXU.NxuPhysicsCollection* collection, NxClothMesh* mesh, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importConvexMesh(NXU.NxuPhysicsCollection* collection, NxConvexMesh* mesh, sbyte* userProperties, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importHeightField(NXU.NxuPhysicsCollection* collection, NxHeightField* heightField, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Triangle constructor and destructor pair for caller-owned storage.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxTriangle* NxTriangle_NxTriangle(NxTriangle* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxTriangle_dtor(NxTriangle* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importSoftBodyMesh(NXU.NxuPhysicsCollection* collection, NxSoftBodyMesh* mesh, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importTriangleMesh(NXU.NxuPhysicsCollection* collection, NxTriangleMesh* mesh, sbyte* userProperties, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importCloth(NXU.NxuPhysicsCollection* collection, NxCloth* cloth, sbyte* userProperties, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importFluid(NXU.NxuPhysicsCollection* collection, NxFluid* fluid, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Fills a caller-constructed fluid descriptor from a live fluid and reports success as one
	/// byte.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NxFluid_saveToDesc(NxFluid* self, NxFluidDesc* desc);

	/// <summary>
	/// Managed overload bound by EntryPoint to the descriptor-based export, so it imports from a
	/// soft body descriptor and a mesh descriptor instead of a live soft body.
	/// </summary>
	[DllImport("PhysXWrapper", EntryPoint="NXU_importSoftBody_desc", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importSoftBody(NXU.NxuPhysicsCollection* collection, NxSoftBodyDesc* desc, NxSoftBodyMeshDesc* meshDesc, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Overload bound to the plain export, taking a live soft body; the EntryPoint names keep the
	/// two overloads apart.
	/// </summary>
	[DllImport("PhysXWrapper", EntryPoint="NXU_importSoftBody", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importSoftBody(NXU.NxuPhysicsCollection* collection, NxSoftBody* softBody, sbyte* userProperties, sbyte* id);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importEffector(NXU.NxuPhysicsCollection* collection, NxEffector* effector, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Effector downcast, null when the effector is of another kind.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSpringAndDamperEffector* NxEffector_isSpringAndDamperEffector(NxEffector* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool NXU_importForceField(NXU.NxuPhysicsCollection* collection, NxForceField* forceField, sbyte* userProperties, sbyte* id);

	/// <summary>
	/// Force field shape downcasts, each null when the shape is of another kind.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxSphereForceFieldShape* NxForceFieldShape_isSphere(NxForceFieldShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxConvexForceFieldShape* NxForceFieldShape_isConvex(NxForceFieldShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCapsuleForceFieldShape* NxForceFieldShape_isCapsule(NxForceFieldShape* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBoxForceFieldShape* NxForceFieldShape_isBox(NxForceFieldShape* self);

	/// <summary>
	/// StdCall here, as on Sleep, where every other import uses Cdecl; a wrong convention would
	/// unbalance the stack. The call raises a native C++ exception built from the object and the
	/// throw info.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="_CxxThrowException", SetLastError=true, CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

	/// <summary>
	/// Unregister pairs with __CxxRegisterExceptionObject on the same storage buffer.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="__CxxUnregisterExceptionObject", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* storage, int rethrow);

	/// <summary>
	/// Returns an int size; the storage arguments of the register and unregister entries are
	/// untyped buffers.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="__CxxQueryExceptionSize", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("MSVCR80.dll", EntryPoint="__CxxDetectRethrow", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);

	[DllImport("MSVCR80.dll", EntryPoint="__CxxRegisterExceptionObject", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

	[DllImport("MSVCR80.dll", EntryPoint="__CxxExceptionFilter", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

	/// <summary>
	/// Controller descriptor constructors for the capsule and box kinds.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxCapsuleControllerDesc* NxCapsuleControllerDesc_NxCapsuleControllerDesc(NxCapsuleControllerDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxBoxControllerDesc* NxBoxControllerDesc_NxBoxControllerDesc(NxBoxControllerDesc* self);

	/// <summary>
	/// Imported from the character library; it pairs with NxCreateControllerManager, and the
	/// released manager pointer must not be used again.
	/// </summary>
	[DllImport("NxCharacter", EntryPoint="NxReleaseControllerManager", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxReleaseControllerManager(NxControllerManager* manager);

	/// <summary>
	/// Creates a controller manager that draws on the allocator passed in, such as the one
	/// GetUserAllocator returns.
	/// </summary>
	[DllImport("NxCharacter", EntryPoint="NxCreateControllerManager", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxControllerManager* NxCreateControllerManager(NxUserAllocator* allocator);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void NxUserControllerHitReport_dtor(NxUserControllerHitReport* self);

	/// <summary>
	/// Takes double-precision components, unlike NxVec3, whose components cross as float.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxExtendedVec3* NxExtendedVec3_NxExtendedVec3(NxExtendedVec3* self, double x, double y, double z);

	/// <summary>
	/// Controller kind read from a descriptor as an NxControllerType enum.
	/// </summary>
	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe NxControllerType NxControllerDesc_getType(NxControllerDesc* self);

	[DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint NxControllerDesc_isValid(NxControllerDesc* self);

	/// <summary>
	/// Declared without SetLastError; it returns a void pointer of the same type as lastFiberId.
	/// </summary>
	[DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// The runtime ends the process with the error code given here, so code after this call is not
	/// reached.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="_amsg_exit", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int errorCode);

	/// <summary>
	/// No arguments and no SetLastError; it initializes the runtime's security cookie.
	/// </summary>
	[DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// Win32 Sleep in milliseconds: Sleep(0) gives up the rest of the current time slice, and
	/// Sleep(1000) waits about a second.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint="Sleep", SetLastError=true, CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint dwMilliseconds);

	/// <summary>
	/// The string parameter marshals as a null-terminated ANSI char pointer, the default DllImport
	/// character set.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="ThrowModuleLoadException", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string message, Exception innerException);

	/// <summary>
	/// Single-argument overload bound to the same export name as the two-argument form.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="ThrowModuleLoadException", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string message);

	[DllImport("MSVCR80.dll", EntryPoint="TerminateModule", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void TerminateModule();

	[DllImport("MSVCR80.dll", EntryPoint="ThrowNestedModuleLoadException", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException);

	/// <summary>
	/// The EventHandler is marshaled as a native function pointer, so the delegate must stay
	/// referenced on the managed side for as long as native code may call it, or the collector may
	/// free it.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="RegisterModuleUninitializer", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler handler);

	/// <summary>
	/// Runs runtime cleanup without ending the process.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="_cexit", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	/// <summary>
	/// Filter that takes a pointer to exception pointers and returns an int.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="__FrameUnwindFilter", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	/// <summary>
	/// Runtime terminate; control does not return to the caller.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="terminate", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	/// <summary>
	/// Encodes a pointer with a per-process value; only _decode_pointer gives back the original
	/// address.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="_encode_pointer", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encode_pointer(void* pointer);

	/// <summary>
	/// Reverses _encode_pointer; a pointer that was never encoded does not come back meaningful.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="_decode_pointer", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _decode_pointer(void* pointer);

	/// <summary>
	/// Returns the encoded form of null, so a stored encoded pointer is tested against this result
	/// rather than against zero.
	/// </summary>
	[DllImport("MSVCR80.dll", EntryPoint="_encoded_null", SetLastError=true, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encoded_null();
}

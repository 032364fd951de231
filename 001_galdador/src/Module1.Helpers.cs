/*
 * Converts the SDK's native vectors and matrices to and from XNA types, marshals strings and user
 * properties for NXU, copies native descriptors, and connects the native glue objects to managed
 * handlers. A glue object is allocated on the C runtime heap and set up by its native constructor
 * through PhysXWrapper. GCHandles to its managed targets are then written at fixed byte offsets
 * (4, and 8 for NXU notify), and every handler reads its target back from the same offset; where a
 * Delete method exists, it frees those handles before freeing the object. RegisterCallbacks has to
 * run before the SDK calls back: it turns the handlers into native function pointers in the table
 * order the native half expects and keeps the delegates in a static field. The NXU handlers wrap
 * native descriptors in managed wrappers for the length of the call, turn user-property strings
 * into dictionaries, and write any changed values back before returning.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Microsoft.Xna.Framework;
using galdador.PhysX;

/// <summary>
/// The Module1 helpers the wrapper calls that neither Module1.cs nor Module1.Bridges.cs holds:
/// the native-to-XNA conversions, the string and user-property marshalling for NXU, the
/// descriptor copies, and the native calls of the wrapper's native half (PhysXWrapper) that the
/// longer overloads wrap.
/// </summary>
internal unsafe partial class Module1
{
    #region Conversions

    // The one native-to-XNA conversion every wrapper property goes through. The SDK multiplies
    // column vectors and stores rows; XNA multiplies row vectors, so a matrix is transposed and
    // the translation becomes the fourth row.

    internal static Vector3 ToXna(NxVec3* v)
    {
        // A vector is copied component by component with no reordering; only matrices need
        // transposing.
        return new Vector3(v->x, v->y, v->z);
    }

    /// <summary>
    /// Transposes the native 3x3 matrix into the row-vector form XNA uses.
    /// </summary>
    internal static Matrix3 ToXna(NxMat33* m)
    {
        // e points at the nine floats of the native matrix, which holds them row after row, so
        // e[0], e[1], e[2] are the first native row.
        float* e = m->m;
        // Each native column becomes an XNA row. For example, a native rotation that turns X into
        // Y has e[3] = 1, and that value lands in M12, so XNA's first row is (0, 1, 0): the image
        // of the X axis is Y.
        return new Matrix3(e[0], e[3], e[6], e[1], e[4], e[7], e[2], e[5], e[8]);
    }

    /// <summary>
    /// Builds the 4x4 XNA matrix from the native rotation plus translation.
    /// </summary>
    internal static Matrix ToXna(NxMat34* m)
    {
        float* e = m->M.m;
        // Starting from Identity leaves M14, M24 and M34 at 0 and M44 at 1, which an affine XNA
        // transform needs; the code below overwrites only the 3x3 block and the fourth row.
        Matrix r = Matrix.Identity;
        r.M11 = e[0]; r.M12 = e[3]; r.M13 = e[6];
        r.M21 = e[1]; r.M22 = e[4]; r.M23 = e[7];
        r.M31 = e[2]; r.M32 = e[5]; r.M33 = e[8];
        // The native translation t becomes the fourth row, which is where XNA's row-vector
        // convention applies it. For example, t = (1, 2, 3) gives M41 = 1, M42 = 2, M43 = 3.
        r.M41 = m->t.x; r.M42 = m->t.y; r.M43 = m->t.z;
        return r;
    }

    // And back, for the query and instance arguments the wrapper hands to the SDK.

    internal static NxVec3 ToNx(Vector3 v)
    {
        // The struct local is declared without initialising it, so all three fields have to be
        // assigned before it is returned, as C# definite assignment requires.
        NxVec3 r;
        r.x = v.X;
        r.y = v.Y;
        r.z = v.Z;
        return r;
    }

    /// <summary>
    /// Inverse of ToXna(NxMat33*): M12 goes to e[3] and M21 to e[1], so ToNx(ToXna(m)) gives back
    /// the same nine floats.
    /// </summary>
    internal static NxMat33 ToNx(Matrix3 m)
    {
        NxMat33 r;
        // e points into r's own buffer, so each write through e fills r directly.
        float* e = r.m;
        e[0] = m.M11; e[3] = m.M12; e[6] = m.M13;
        e[1] = m.M21; e[4] = m.M22; e[7] = m.M23;
        e[2] = m.M31; e[5] = m.M32; e[8] = m.M33;
        return r;
    }

    /// <summary>
    /// Only the 3x3 block and the fourth row are carried over. M14, M24, M34 and M44 are dropped,
    /// so any projective part of an XNA matrix does not reach the SDK.
    /// </summary>
    internal static NxMat34 ToNx(Matrix m)
    {
        NxMat34 r;
        float* e = r.M.m;
        e[0] = m.M11; e[3] = m.M12; e[6] = m.M13;
        e[1] = m.M21; e[4] = m.M22; e[7] = m.M23;
        e[2] = m.M31; e[5] = m.M32; e[8] = m.M33;
        // The fourth row goes back in as the native translation, through the same vector
        // conversion the wrapper uses elsewhere.
        r.t = ToNx(new Vector3(m.M41, m.M42, m.M43));
        return r;
    }

    #endregion

    #region Marshalling for NXU

    /// <summary>
    /// A native copy of s (ANSI, zero-terminated) from the C runtime's heap, or null for null;
    /// the caller frees it with delete.
    /// </summary>
    internal static sbyte* ToNativeString(string s)
    {
        // A null string gives a null pointer and nothing is allocated.
        if (s == null)
            return null;
        // The byte count, not the character count, sizes the allocation, because the encoding can
        // use more than one byte for a character.
        byte[] bytes = Encoding.Default.GetBytes(s);
        // One extra byte is allocated for the terminator. For example, "abc" encodes to 3 bytes, 4
        // are allocated, and p[3] is set to 0.
        sbyte* p = (sbyte*)@new((uint)bytes.Length + 1);
        Marshal.Copy(bytes, 0, (IntPtr)p, bytes.Length);
        p[bytes.Length] = 0;
        return p;
    }

    /// <summary>
    /// The user properties as NXU reads them: "key=value" pairs, each ended by a newline, in one
    /// native string; null for no properties.
    /// </summary>
    internal static sbyte* ToNativeUserProperties(Dictionary<string, string> properties)
    {
        // A null dictionary and an empty one both give a null pointer, and ToUserProperties turns
        // a null pointer back into an empty dictionary. A round trip therefore gives an empty
        // dictionary, never null.
        if (properties == null || properties.Count == 0)
            return null;
        StringBuilder text = new StringBuilder();
        // The pairs appear in the dictionary's enumeration order. For example, {"mass": "2",
        // "tag": "box"} becomes "mass=2\ntag=box\n", and every pair, including the last, ends with
        // a newline.
        foreach (KeyValuePair<string, string> property in properties)
            text.Append(property.Key).Append('=').Append(property.Value).Append('\n');
        return ToNativeString(text.ToString());
    }

    /// <summary>
    /// The user properties NXU hands to a notify, read back into pairs: the reverse of
    /// ToNativeUserProperties.
    /// </summary>
    internal static Dictionary<string, string> ToUserProperties(giNxuNotify* a, sbyte* userProperties)
    {
        // The result is always a new dictionary, never null, and it is empty when there is no
        // property string.
        Dictionary<string, string> properties = new Dictionary<string, string>();
        if (userProperties == null)
            return properties;
        // new string(sbyte*) reads up to the zero terminator using the system's default ANSI code
        // page, the same encoding ToNativeString writes with. The trailing newline leaves an empty
        // last segment, which the '=' test below skips.
        foreach (string line in new string(userProperties).Split('\n'))
        {
            // The split is made at the first '=' only. "a=b=c" gives key "a" and value "b=c", and
            // "=x" gives an empty key with value "x". Lines with no '=' are dropped, and when a
            // key repeats, the later line wins through the indexer.
            int equals = line.IndexOf('=');
            if (equals >= 0)
                properties[line.Substring(0, equals)] = line.Substring(equals + 1);
        }
        return properties;
    }

    #endregion

    #region Descriptor copies

    // A descriptor copy is the SDK's member by member assignment.

    internal static void CopyMaterialDesc(NxMaterialDesc* destination, NxMaterialDesc* source)
    {
        *destination = *source;
    }

    /// <summary>
    /// Struct assignment copies every byte, so any pointer a descriptor holds ends up shared by
    /// source and destination. Only CopyFluidDesc handles a member separately.
    /// </summary>
    internal static void CopyClothDesc(NxClothDesc* destination, NxClothDesc* source)
    {
        *destination = *source;
    }

    /// <summary>
    /// Same bytewise copy as CopyClothDesc, applied to the soft body descriptor.
    /// </summary>
    internal static void CopySoftBodyDesc(NxSoftBodyDesc* destination, NxSoftBodyDesc* source)
    {
        *destination = *source;
    }

    /// <summary>
    /// The fluid descriptor's members, then its emitter array by the array's own assignment, so
    /// that the two descriptors do not share one array.
    /// </summary>
    internal static void CopyFluidDesc(NxFluidDesc* destination, NxFluidDesc* source)
    {
        *(NxFluidDescBase*)destination = *(NxFluidDescBase*)source;
        // The base-typed assignment above copies only the NxFluidDescBase bytes. The emitter
        // array, which this cast places at byte 336 of the descriptor, is handed to the native
        // assign of the array type instead of being copied byte for byte.
        NxFluidEmitterDescArray_assign((NxFluidEmitterDescArray*)((byte*)destination + 336), (NxFluidEmitterDescArray*)((byte*)source + 336));
    }

    /// <summary>
    /// Returns destination, as the C++ assignment operator does, so the result can be used directly
    /// as an expression.
    /// </summary>
    internal static NxD6JointDesc* CopyD6JointDesc(NxD6JointDesc* destination, NxD6JointDesc* source)
    {
        *destination = *source;
        return destination;
    }

    /// <summary>
    /// Same pattern for a transform: a bytewise copy, with destination returned.
    /// </summary>
    internal static NxMat34* CopyMat34(NxMat34* destination, NxMat34* source)
    {
        *destination = *source;
        return destination;
    }

    /// <summary>
    /// Same pattern for the box force field shape descriptor.
    /// </summary>
    internal static NxBoxForceFieldShapeDesc* CopyBoxForceFieldShapeDesc(NxBoxForceFieldShapeDesc* destination, NxBoxForceFieldShapeDesc* source)
    {
        *destination = *source;
        return destination;
    }

    /// <summary>
    /// The convex mesh a convex force field shape descriptor stores, as its 32-bit slot holds it.
    /// </summary>
    internal static int ConvexMeshSlot(ConvexMesh mesh)
    {
        // A null mesh stores 0 in the slot; otherwise the mesh's data value is stored, cast to a
        // 32-bit int to fit the slot.
        return mesh == null ? 0 : (int)mesh.data;
    }

    #endregion

    #region The wrapper's native glue

    // A glue callback object is the native half's class (its virtual table at 0) with a GCHandle
    // to its managed target at 4: the native constructor sets the first, these set the second.

    internal static giNxErrorStream* InitErrorStream(giNxErrorStream* a, ErrorStream t)
    {
        // The native constructor runs first and sets the virtual table at 0. Only after that is
        // the handle written at 4, so the constructor cannot overwrite it.
        giNxErrorStream_giNxErrorStream(a);
        // A normal GCHandle keeps t from being collected for as long as the handle stays
        // allocated. ReportError, ReportAssertViolation and Print find t again through it.
        GCHandle g = GCHandle.Alloc(t);
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)g).ToPointer();
        return a;
    }

    internal static giSceneQueryReport* InitSceneQueryReport(giSceneQueryReport* a, ISceneQueryReport t)
    {
        giSceneQueryReport_giSceneQueryReport(a);
        GCHandle g = GCHandle.Alloc(t);
        // Same handle storage as InitErrorStream, but written through the glue struct's instance
        // field rather than a raw byte offset.
        a->instance = (Int32)((IntPtr)g).ToPointer();
        return a;
    }

    /// <summary>
    /// The glue NXU calls while it creates a collection's objects: GCHandles to notify at 4 and to
    /// physics at 8; null when there is no notify.
    /// </summary>
    internal static giNxuNotify* NewNxuNotify(NxuNotify notify, Physics physics)
    {
        // With no notify, no glue object is created. DeleteNxuNotify accepts the resulting null,
        // so callers can pair the two calls unconditionally.
        if (notify == null)
            return null;
        // Allocates sizeof(giNxuNotify) bytes on the C runtime heap, lets the native constructor
        // initialise them in place, and keeps the pointer the constructor returns.
        giNxuNotify* a = giNxuNotify_giNxuNotify((giNxuNotify*)@new((uint)sizeof(giNxuNotify)));
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)GCHandle.Alloc(notify)).ToPointer();
        (*(Int32*)((IntPtr)a + 8)) = (Int32)((IntPtr)GCHandle.Alloc(physics)).ToPointer();
        return a;
    }

    internal static void DeleteNxuNotify(giNxuNotify* a)
    {
        // Null is a no-op, matching the null that NewNxuNotify returns when there is no notify.
        if (a == null)
            return;
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Free();
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 8))).Free();
        // Both handles are read out of the object and freed before the object's memory is
        // released, because after delete the offsets 4 and 8 can no longer be read.
        delete(a);
    }

    internal static giNxUserControllerHitReport* NewControllerHitReport(IUserControllerHitReport report)
    {
        if (report == null)
            return null;
        // Same allocation as NewNxuNotify, but for the controller hit report; it stores a single
        // handle, at 4.
        giNxUserControllerHitReport* a = giNxUserControllerHitReport_giNxUserControllerHitReport((giNxUserControllerHitReport*)@new((uint)sizeof(giNxUserControllerHitReport)));
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)GCHandle.Alloc(report)).ToPointer();
        return a;
    }

    internal static void DeleteControllerHitReport(giNxUserControllerHitReport* a)
    {
        if (a == null)
            return;
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Free();
        // The handle at 4 is freed before the memory, for the same reason as in DeleteNxuNotify.
        delete(a);
    }

    /// <summary>
    /// The glue NxStream the SDK saves a cloth or soft body state into; its writes come back to
    /// StoreBuffer, which passes them on to stream.
    /// </summary>
    internal static giNxStream* NewNxStream(System.IO.Stream stream)
    {
        // Unlike the other New methods, this one does not check stream for null; it always creates
        // the glue object and the handle.
        giNxStream* a = giNxStream_giNxStream((giNxStream*)@new((uint)sizeof(giNxStream)));
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)GCHandle.Alloc(stream)).ToPointer();
        return a;
    }

    internal static void DeleteNxStream(giNxStream* a)
    {
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Free();
        // Releases the handle first, then the native object.
        delete(a);
    }

    internal static void StoreBuffer(giNxStream* a, void* buffer, uint size)
    {
        // The target stream is recovered from the handle on every call; no managed reference is
        // held between writes.
        System.IO.Stream stream = (System.IO.Stream)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target;
        // The native bytes are copied into a managed array because Stream.Write takes a byte[].
        // For example, size 12 copies and writes 12 bytes, and size 0 writes an empty array.
        byte[] bytes = new byte[size];
        Marshal.Copy((IntPtr)buffer, bytes, 0, (int)size);
        stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// The GCHandle to the user data of a scene query call, put at the head of the query's
    /// todelete list, which DeleteItems empties when the query goes.
    /// </summary>
    internal static DeleteItem* AddDeleteItem(DeleteItem* item, SceneQuery owner, object userData)
    {
        // The handle keeps userData alive while the native query holds its address. The item's
        // memory is supplied and owned by the caller.
        item->item = (Int32)((IntPtr)GCHandle.Alloc(userData)).ToPointer();
        // Pushes the item onto the front of the singly linked list. If the list holds A and B is
        // added, the list becomes B then A.
        item->next = owner.todelete;
        owner.todelete = item;
        return item;
    }

    /// <summary>
    /// Frees a plane array of CullShapes as delete[] does: flags 3 is an array (2) to free (1).
    /// </summary>
    internal static void DeletePlaneArray(NxPlane* planes, uint flags)
    {
        // Only the low bit decides whether the array is freed. For example, flags 2 alone frees
        // nothing, while 1 or 3 frees it.
        if ((flags & 1) != 0)
            delete(planes);
    }

    /// <summary>
    /// Native constructors of the glue classes. Each one sets up the object in memory the caller
    /// supplies and returns it; they are Cdecl exports that take the object first.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giNxuNotify* giNxuNotify_giNxuNotify(giNxuNotify* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giNxUserControllerHitReport* giNxUserControllerHitReport_giNxUserControllerHitReport(giNxUserControllerHitReport* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giNxStream* giNxStream_giNxStream(giNxStream* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giNxErrorStream* giNxErrorStream_giNxErrorStream(giNxErrorStream* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giSceneQueryReport* giSceneQueryReport_giSceneQueryReport(giSceneQueryReport* self);

    /// <summary>
    /// Constructor of the wheel contact glue. OnWheelContact reaches this object's managed root at
    /// offset 4 through GetWheelContactModifyRoot, not through a GCHandle.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giNxUserWheelContactModify* giNxUserWheelContactModify_giNxUserWheelContactModify(giNxUserWheelContactModify* self);

    #endregion

    #region Handlers of the glue callbacks

    // The glue classes' virtual methods call these, the glue object first, as the 32-bit build's
    // member functions take it; each reads its target from the GCHandle at 4 of the glue object.

    internal static void ReportError(giNxErrorStream* a, ErrorCodes code, sbyte* message, sbyte* file, int line)
    {
        ((ErrorStream)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target).ReportError(code, new string(message), new string(file), line);
    }

    /// <summary>
    /// The handler's AssertResponses value goes straight back to the SDK, which decides from it how
    /// to go on after the assertion.
    /// </summary>
    internal static AssertResponses ReportAssertViolation(giNxErrorStream* a, sbyte* message, sbyte* file, int line)
    {
        return ((ErrorStream)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target).ReportAssertViolation(new string(message), new string(file), line);
    }

    /// <summary>
    /// The message pointer is turned into a managed string before the ErrorStream target sees it.
    /// </summary>
    internal static void Print(giNxErrorStream* a, sbyte* message)
    {
        ((ErrorStream)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target).Print(new string(message));
    }

    /// <summary>
    /// What the handler changes in the contact point, normal, position, normal force and material
    /// index is written back for the SDK.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OnWheelContact(giNxUserWheelContactModify* a, NxWheelShape* wheel, NxVec3* contactPoint, NxVec3* contactNormal, float* contactPosition, float* normalForce, NxShape* otherShape, ushort* otherShapeMaterialIndex, uint otherShapeFeatureIndex)
    {
        // The native vectors are copied into XNA locals because the handler takes Vector3 by ref
        // and cannot point at an NxVec3 directly.
        Vector3 point = ToXna(contactPoint), normal = ToXna(contactNormal);
        // The ushort index is widened to the uint the handler expects and narrowed again on
        // write-back. In the default unchecked context, a handler value of 70000 comes back as
        // 4464.
        uint materialIndex = *otherShapeMaterialIndex;
        // contactPosition and normalForce go to the handler by ref straight into native memory, so
        // its writes need no copy-back. A wheel whose user data is not a WheelShape reaches the
        // handler as null through 'as'.
        bool result = GetWheelContactModifyRoot((WheelContactModifyRoot*)((IntPtr)a + 4)).OnWheelContact(Shape.CastUserDataOrNull(((NxShape*)wheel)->userData) as WheelShape, ref point, ref normal, ref *contactPosition, ref *normalForce, Shape.CastUserDataOrNull(otherShape->userData), ref materialIndex, otherShapeFeatureIndex);
        *contactPoint = ToNx(point);
        *contactNormal = ToNx(normal);
        *otherShapeMaterialIndex = (ushort)materialIndex;
        // The point, normal and index were written back above whatever the result is; the bool
        // itself is what the SDK receives as the callback's return value.
        return result;
    }

    /// <summary>
    /// The hit wrapper lives only for this call and is disposed once the handler returns.
    /// </summary>
    internal static ControllerActions OnShapeHit(giNxUserControllerHitReport* a, NxControllerShapeHit* hit)
    {
        // The hit wrapper is created over the native hit record and then released by Dispose once
        // the handler has answered.
        ControllerShapeHit newHit = new ControllerShapeHit(hit);
        // The report target comes from the handle at 4 that NewControllerHitReport allocated.
        ControllerActions result = ((IUserControllerHitReport)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target).OnShapeHit(newHit);
        newHit.Dispose();
        return result;
    }

    internal static ControllerActions OnControllerHit(giNxUserControllerHitReport* a, NxControllersHit* hit)
    {
        // Same wrap, call and dispose sequence as OnShapeHit, for a collision between two
        // controllers.
        ControllersHit newHit = new ControllersHit(hit);
        ControllerActions result = ((IUserControllerHitReport)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target).OnControllerHit(newHit);
        newHit.Dispose();
        return result;
    }

    // The NxuNotify methods Module1.Bridges.cs has no handler for, in the same form: the target at
    // 4, the Physics at 8.

    internal static NxuNotify NxuTarget(giNxuNotify* a)
    {
        // Recovers the NxuNotify from the handle at 4 that NewNxuNotify allocated.
        return (NxuNotify)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target;
    }

    internal static Physics NxuPhysics(giNxuNotify* a)
    {
        // Recovers the Physics from the handle at 8; the mesh and force field handlers need it to
        // find or build their wrappers.
        return (Physics)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 8))).Target;
    }

    /// <summary>
    /// The scene the handler supplies for NXU to fill, or null for NXU to create one.
    /// </summary>
    internal static NxScene* PreNotifyScene(giNxuNotify* a, uint index, NxSceneDesc* desc, sbyte* userProperties)
    {
        // The descriptor wrapper exists only for this call and is disposed as soon as the handler
        // returns.
        SceneDesc newDesc = new SceneDesc(desc);
        Scene scene = NxuTarget(a).PreNotifyScene(index, newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
        // A scene from the handler hands NXU its native pointer to fill; null lets NXU create the
        // scene itself.
        return scene == null ? null : scene.ptr;
    }

    /// <summary>
    /// The handler may change the instance's root transform, which is written back for NXU.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PreNotifySceneInstance(giNxuNotify* a, sbyte* name, sbyte* sceneName, sbyte* userProperties, NxMat34* rootNode, uint depth)
    {
        // The root transform goes to the handler in XNA form, and ToNx converts whatever the
        // handler left back to the native layout.
        Matrix transform = ToXna(rootNode);
        bool result = NxuTarget(a).PreNotifySceneInstance(new string(name), new string(sceneName), ToUserProperties(a, userProperties), ref transform, depth);
        *rootNode = ToNx(transform);
        return result;
    }

    internal static void NotifyMaterial(giNxuNotify* a, NxMaterial* material, sbyte* userProperties)
    {
        // A new Material wrapper, with a null first argument, is built around the native material
        // on every call.
        NxuTarget(a).NotifyMaterial(new Material(null, material), ToUserProperties(a, userProperties));
    }

    /// <summary>
    /// shapeUserProperties holds the user properties of each of the actor's shapes, in the order
    /// of the actor's shapes.
    /// </summary>
    internal static void NotifyActor(giNxuNotify* a, NxActor* actor, sbyte* userProperties, sbyte** shapeUserProperties)
    {
        // An actor that already has a wrapper, found through its native userData, is reused;
        // otherwise a new wrapper with no scene is built.
        Actor newActor = Actor.CastUserDataOrNull(actor->userData) ?? new Actor(null, actor);
        Dictionary<Shape, Dictionary<string, string>> shapeProperties = new Dictionary<Shape, Dictionary<string, string>>();
        // Shape i of the wrapper is paired with entry i of shapeUserProperties, so the wrapper's
        // Shapes must be in the same order as NXU's array. Each null entry becomes an empty
        // dictionary.
        for (int i = 0; i < newActor.Shapes.Count; i++)
            shapeProperties[newActor.Shapes[i]] = ToUserProperties(a, shapeUserProperties[i]);
        NxuTarget(a).NotifyActor(newActor, ToUserProperties(a, userProperties), shapeProperties);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PreNotifyFluid(giNxuNotify* a, NxFluidDesc* desc, sbyte* userProperties)
    {
        // The fluid descriptor is wrapped through FluidDesc.Wrap and disposed after the handler's
        // answer is read.
        FluidDesc newDesc = FluidDesc.Wrap(desc);
        bool result = NxuTarget(a).PreNotifyFluid(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
        return result;
    }

    internal static void NotifyFluid(giNxuNotify* a, NxFluid* fluid, sbyte* userProperties)
    {
        // The native fluid is handed to the handler through Fluid.Wrap.
        NxuTarget(a).NotifyFluid(Fluid.Wrap(fluid), ToUserProperties(a, userProperties));
    }

    internal static void NotifyFluidFailed(giNxuNotify* a, NxFluidDesc* desc, sbyte* userProperties)
    {
        // Same wrap and dispose pattern as PreNotifyFluid, for a fluid NXU failed to create.
        FluidDesc newDesc = FluidDesc.Wrap(desc);
        NxuTarget(a).NotifyFluidFailed(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PreNotifySoftBodyMesh(giNxuNotify* a, NxSoftBodyMeshDesc* desc, sbyte* userProperties)
    {
        // The soft body mesh descriptor gets a new wrapper that is disposed once the handler
        // returns.
        SoftBodyMeshDesc newDesc = new SoftBodyMeshDesc(desc);
        bool result = NxuTarget(a).PreNotifySoftBodyMesh(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
        return result;
    }

    internal static void NotifySoftBodyMesh(giNxuNotify* a, NxSoftBodyMesh* mesh, sbyte* userProperties)
    {
        // Physics.WrapOrGet supplies the mesh's wrapper, which is why the Physics handle at 8 is
        // needed here.
        NxuTarget(a).NotifySoftBodyMesh(NxuPhysics(a).WrapOrGet(mesh), ToUserProperties(a, userProperties));
    }

    internal static void NotifySoftBodyMeshFailed(giNxuNotify* a, NxSoftBodyMeshDesc* desc, sbyte* userProperties)
    {
        // Same wrap and dispose pattern as PreNotifySoftBodyMesh, for the failure case.
        SoftBodyMeshDesc newDesc = new SoftBodyMeshDesc(desc);
        NxuTarget(a).NotifySoftBodyMeshFailed(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PreNotifySoftBody(giNxuNotify* a, NxSoftBodyDesc* desc, sbyte* userProperties)
    {
        // The soft body descriptor is wrapped and then disposed after the handler's answer.
        SoftBodyDesc newDesc = SoftBodyDesc.Wrap(desc);
        bool result = NxuTarget(a).PreNotifySoftBody(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
        return result;
    }

    /// <summary>
    /// A soft body NXU created: its wrapper when it has one, else a new one without a scene.
    /// </summary>
    internal static void NotifySoftBody(giNxuNotify* a, NxSoftBody* softBody, sbyte* userProperties)
    {
        // The pointer at byte 4 of the native soft body is handed to UserDataTarget. If that gives
        // no SoftBody, 'as' yields null and a new wrapper with no scene is built.
        SoftBody newSoftBody = SoftBody.UserDataTarget(*(void**)((byte*)softBody + 4)) as SoftBody ?? new SoftBody(null, softBody);
        NxuTarget(a).NotifySoftBody(newSoftBody, ToUserProperties(a, userProperties));
    }

    internal static void NotifySoftBodyFailed(giNxuNotify* a, NxSoftBodyDesc* desc, sbyte* userProperties)
    {
        // Same wrap and dispose pattern, for a soft body NXU failed to create.
        SoftBodyDesc newDesc = SoftBodyDesc.Wrap(desc);
        NxuTarget(a).NotifySoftBodyFailed(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PreNotifySpringAndDamperEffector(giNxuNotify* a, NxSpringAndDamperEffectorDesc* desc, sbyte* userProperties)
    {
        // The effector descriptor is wrapped and then disposed after the handler's answer.
        SpringAndDamperEffectorDesc newDesc = SpringAndDamperEffectorDesc.Wrap(desc);
        bool result = NxuTarget(a).PreNotifySpringAndDamperEffector(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
        return result;
    }

    internal static void NotifySpringAndDamperEffector(giNxuNotify* a, NxSpringAndDamperEffector* effector, sbyte* userProperties)
    {
        // The native effector is handed to the handler through SpringAndDamperEffector.Wrap.
        NxuTarget(a).NotifySpringAndDamperEffector(SpringAndDamperEffector.Wrap(effector), ToUserProperties(a, userProperties));
    }

    internal static void NotifySpringAndDamperEffectorFailed(giNxuNotify* a, NxSpringAndDamperEffectorDesc* desc, sbyte* userProperties)
    {
        // Same wrap and dispose pattern, for the failure case.
        SpringAndDamperEffectorDesc newDesc = SpringAndDamperEffectorDesc.Wrap(desc);
        NxuTarget(a).NotifySpringAndDamperEffectorFailed(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PreNotifyForceField(giNxuNotify* a, NxForceFieldDesc* desc, sbyte* userProperties)
    {
        // Wrapping a force field descriptor needs the Physics, which is recovered from the handle
        // at 8.
        ForceFieldDesc newDesc = ForceFieldDesc.Wrap(NxuPhysics(a), desc);
        bool result = NxuTarget(a).PreNotifyForceField(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
        return result;
    }

    /// <summary>
    /// A force field NXU created: its wrapper when it has one, else a new one.
    /// </summary>
    internal static void NotifyForceField(giNxuNotify* a, NxForceField* field, sbyte* userProperties)
    {
        // Same lookup as NotifySoftBody, through the pointer at byte 4 of the native force field;
        // if no ForceField is found there, a new wrapper is built around the native one.
        ForceField newField = ForceField.UserDataTarget(*(void**)((byte*)field + 4)) as ForceField ?? new ForceField(field);
        NxuTarget(a).NotifyForceField(newField, ToUserProperties(a, userProperties));
    }

    internal static void NotifyForceFieldFailed(giNxuNotify* a, NxForceFieldDesc* desc, sbyte* userProperties)
    {
        // Same Physics-based wrap and dispose pattern as PreNotifyForceField, for the failure
        // case.
        ForceFieldDesc newDesc = ForceFieldDesc.Wrap(NxuPhysics(a), desc);
        NxuTarget(a).NotifyForceFieldFailed(newDesc, ToUserProperties(a, userProperties));
        ((IDisposable)newDesc).Dispose();
    }

    #endregion

    #region The callback table

    // The native types of the handlers. The native half calls each as a member function of its
    // glue class: thiscall, the glue object first.

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void ReportErrorHandler(giNxErrorStream* self, ErrorCodes code, sbyte* message, sbyte* file, int line);
    /// <summary>
    /// The assert handler's return value travels back through the thiscall as the AssertResponses
    /// enum.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate AssertResponses ReportAssertViolationHandler(giNxErrorStream* self, sbyte* message, sbyte* file, int line);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void PrintHandler(giNxErrorStream* self, sbyte* message);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate NxScene* PreNotifySceneHandler(giNxuNotify* self, uint index, NxSceneDesc* desc, sbyte* userProperties);
    /// <summary>
    /// MarshalAs U1 marshals the bool as one byte, like the C++ bool; the default marshalling would
    /// use a 4-byte BOOL.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    [return: MarshalAs(UnmanagedType.U1)]
    delegate bool PreNotifySceneInstanceHandler(giNxuNotify* self, sbyte* name, sbyte* sceneName, sbyte* userProperties, NxMat34* rootNode, uint depth);
    /// <summary>
    /// Used for both NotifyScene and NotifySceneFailed. The void* is cast to a scene in one and to
    /// a scene descriptor in the other, inside the lambdas of the table.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void NotifySceneHandler(giNxuNotify* self, uint index, void* scene, sbyte* userProperties);
    /// <summary>
    /// A shared signature for every descriptor pre-notify. Each table entry casts the void* to its
    /// own descriptor type.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    [return: MarshalAs(UnmanagedType.U1)]
    delegate bool PreNotifyHandler(giNxuNotify* self, void* desc, sbyte* userProperties);
    /// <summary>
    /// A shared signature for every created-object notify and every failure notify. The lambda
    /// decides whether the void* is an object or a descriptor.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void NotifyHandler(giNxuNotify* self, void* item, sbyte* userProperties);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void NotifyActorHandler(giNxuNotify* self, NxActor* actor, sbyte* userProperties, sbyte** shapeUserProperties);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void NotifySaveActorHandler(giNxuNotify* self, NxActor* actor, sbyte** userProperties);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    [return: MarshalAs(UnmanagedType.U1)]
    delegate bool WheelContactHandler(giNxUserWheelContactModify* self, NxWheelShape* wheel, NxVec3* contactPoint, NxVec3* contactNormal, float* contactPosition, float* normalForce, NxShape* otherShape, ushort* otherShapeMaterialIndex, uint otherShapeFeatureIndex);
    /// <summary>
    /// Shared by OnShapeHit and OnControllerHit; each lambda casts the void* hit to its own hit
    /// type.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate ControllerActions ControllerHitHandler(giNxUserControllerHitReport* self, void* hit);
    /// <summary>
    /// Matches the glue stream's storeBuffer; the size is in bytes.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void StoreBufferHandler(giNxStream* self, void* buffer, uint size);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void ActorsHandler(giNxUserNotify* self, NxActor** actors, uint count);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    [return: MarshalAs(UnmanagedType.U1)]
    delegate bool EntityReportHandler(SweepEntityReport* self, uint nbEntities, NxSweepQueryHit* entities);
    /// <summary>
    /// The isError parameter is also marshalled as a one-byte bool.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void NxuErrorHandler(giNxuErrorReport* self, [MarshalAs(UnmanagedType.U1)] bool isError, sbyte* message);

    /// <summary>
    /// The delegates behind the addresses the native half holds, kept for the life of the process.
    /// </summary>
    static Delegate[] callbacks;

    /// <summary>
    /// Hands the native half the table of the handlers' addresses, once, before the SDK can call
    /// back; the order is the one giSetCallbacks describes.
    /// </summary>
    internal static void RegisterCallbacks()
    {
        // Later calls return at once, so the table is handed to the native half only once.
        if (callbacks != null)
            return;
        // The position of each entry is its meaning to the native half, so inserting, removing or
        // moving an entry shifts every entry after it. The table holds 58 entries: 3 error stream,
        // 46 NXU notify, 1 notifySaveActor and 8 others.
        Delegate[] handlers =
        {
            new ReportErrorHandler(ReportError),
            new ReportAssertViolationHandler(ReportAssertViolation),
            new PrintHandler(Print),

            new PreNotifySceneHandler(PreNotifyScene),
            new PreNotifySceneInstanceHandler(PreNotifySceneInstance),
            new NotifySceneHandler((a, i, s, p) => NotifyScene(a, i, (NxScene*)s, p)),
            new NotifySceneHandler((a, i, d, p) => NotifySceneFailed(a, i, (NxSceneDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyMaterial(a, (NxMaterialDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyMaterial(a, (NxMaterial*)o, p)),
            new NotifyHandler((a, d, p) => NotifyMaterialFailed(a, (NxMaterialDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyJoint(a, (NxJointDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyJoint(a, (NxJoint*)o, p)),
            new NotifyHandler((a, d, p) => NotifyJointFailed(a, (NxJointDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyActor(a, (NxActorDesc*)d, p)),
            new NotifyActorHandler(NotifyActor),
            new NotifyHandler((a, d, p) => NotifyActorFailed(a, (NxActorDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyTriangleMesh(a, (NxTriangleMeshDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyTriangleMesh(a, (NxTriangleMesh*)o, p)),
            new NotifyHandler((a, d, p) => NotifyTriangleMeshFailed(a, (NxTriangleMeshDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyConvexMesh(a, (NxConvexMeshDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyConvexMesh(a, (NxConvexMesh*)o, p)),
            new NotifyHandler((a, d, p) => NotifyConvexMeshFailed(a, (NxConvexMeshDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyCCDSkeleton(a, (NxSimpleTriangleMesh*)d, p)),
            new NotifyHandler((a, o, p) => NotifyCCDSkeleton(a, (NxCCDSkeleton*)o, p)),
            new NotifyHandler((a, d, p) => NotifyCCDSkeletonFailed(a, (NxSimpleTriangleMesh*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyHeightField(a, (NxHeightFieldDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyHeightField(a, (NxHeightField*)o, p)),
            new NotifyHandler((a, d, p) => NotifyHeightFieldFailed(a, (NxHeightFieldDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyClothMesh(a, (NxClothMeshDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyClothMesh(a, (NxClothMesh*)o, p)),
            new NotifyHandler((a, d, p) => NotifyClothMeshFailed(a, (NxClothMeshDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyCloth(a, (NxClothDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyCloth(a, (NxCloth*)o, p)),
            new NotifyHandler((a, d, p) => NotifyClothFailed(a, (NxClothDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyFluid(a, (NxFluidDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyFluid(a, (NxFluid*)o, p)),
            new NotifyHandler((a, d, p) => NotifyFluidFailed(a, (NxFluidDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifySoftBodyMesh(a, (NxSoftBodyMeshDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifySoftBodyMesh(a, (NxSoftBodyMesh*)o, p)),
            new NotifyHandler((a, d, p) => NotifySoftBodyMeshFailed(a, (NxSoftBodyMeshDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifySoftBody(a, (NxSoftBodyDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifySoftBody(a, (NxSoftBody*)o, p)),
            new NotifyHandler((a, d, p) => NotifySoftBodyFailed(a, (NxSoftBodyDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifySpringAndDamperEffector(a, (NxSpringAndDamperEffectorDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifySpringAndDamperEffector(a, (NxSpringAndDamperEffector*)o, p)),
            new NotifyHandler((a, d, p) => NotifySpringAndDamperEffectorFailed(a, (NxSpringAndDamperEffectorDesc*)d, p)),
            new PreNotifyHandler((a, d, p) => PreNotifyForceField(a, (NxForceFieldDesc*)d, p)),
            new NotifyHandler((a, o, p) => NotifyForceField(a, (NxForceField*)o, p)),
            new NotifyHandler((a, d, p) => NotifyForceFieldFailed(a, (NxForceFieldDesc*)d, p)),
            new NotifySaveActorHandler(NotifySaveActor),

            new WheelContactHandler(OnWheelContact),
            new ControllerHitHandler((a, h) => OnShapeHit(a, (NxControllerShapeHit*)h)),
            new ControllerHitHandler((a, h) => OnControllerHit(a, (NxControllersHit*)h)),
            new StoreBufferHandler(StoreBuffer),
            new ActorsHandler(OnWake),
            new ActorsHandler(OnSleep),
            new EntityReportHandler(OnEntityReport),
            new NxuErrorHandler(ReportNxuError),
        };
        // Each delegate gets a native entry point that stays valid only while the delegate itself
        // is alive.
        IntPtr[] table = Array.ConvertAll(handlers, Marshal.GetFunctionPointerForDelegate);
        // The entry count is passed along with the table, so the native half is told how many
        // pointers it received.
        giSetCallbacks(table, (uint)table.Length);
        // Set only after giSetCallbacks returns, so a throw leaves callbacks null and the next
        // call tries again. The static reference keeps every delegate reachable, and so keeps
        // every native pointer valid.
        callbacks = handlers;
    }

    // The handlers' addresses for the glue classes of the native half, which calls each as a member
    // function of its glue class (thiscall, the glue object first). In the table's order: the error
    // stream's reportError, reportAssertViolation and print; NXU notify's 46 methods in NxuNotify's
    // declaration order, then its notifySaveActor (NotifySaveActor); the wheel contact modify's
    // onWheelContact; the controller hit report's onShapeHit and onControllerHit; the stream's
    // storeBuffer (its other store methods pass their bytes on to it); the user notify's onWake
    // (OnWake) and onSleep (OnSleep); the sweep entity report's onEvent (OnEntityReport); and the
    // NXU error report's (ReportNxuError). The scene query report has none: ISceneQueryReport
    // declares no method.
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void giSetCallbacks(IntPtr[] table, uint count);

    #endregion

    #region SDK calls of the overloads the wrapper writes out

    // The SDK's own export, beside NxCreatePhysicsSDK.
    [DllImport("PhysXLoader", EntryPoint="NxReleasePhysicsSDK", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxReleasePhysicsSDK(NxPhysicsSDK* sdk);

    // Members of the SDK's classes, exported as functions by the wrapper's native half.

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxRemoteDebugger* NxPhysicsSDK_getRemoteDebugger(NxPhysicsSDK* self);

    /// <summary>
    /// Pairs with NxActor_getShapes: the count gives the number of entries in the returned array.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxActor_getNbShapes(NxActor* self);

    /// <summary>
    /// Returns a pointer to the actor's shape pointers; its length is the value from
    /// NxActor_getNbShapes.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxShape** NxActor_getShapes(NxActor* self);

    /// <summary>
    /// The callback passed here can be a glue object built by the wheel contact constructor above,
    /// so OnWheelContact gets called.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxWheelShape_setUserWheelContactModify(NxWheelShape* self, NxUserWheelContactModify* callback);

    /// <summary>
    /// The limit planes are read with an iterator: reset it first, then call getNextLimitPlane
    /// while hasMoreLimitPlanes returns true.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxJoint_resetLimitPlaneIterator(NxJoint* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxJoint_hasMoreLimitPlanes(NxJoint* self);

    /// <summary>
    /// Fills the normal, D and restitution through the pointers the caller passes.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxJoint_getNextLimitPlane(NxJoint* self, NxVec3* planeNormal, float* planeD, float* restitution);

    /// <summary>
    /// The mass, inertia and center of mass come back through pointers; the inertia can then go
    /// through ToXna(NxMat33*).
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxTriangleMesh_getMassInformation(NxTriangleMesh* self, float* mass, NxMat33* localInertia, NxVec3* localCenterOfMass);

    /// <summary>
    /// Same out-pointer form as the triangle mesh call, for convex meshes.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxConvexMesh_getMassInformation(NxConvexMesh* self, float* mass, NxMat33* localInertia, NxVec3* localCenterOfMass);

    /// <summary>
    /// The host is a native ANSI string, such as the one ToNativeString returns.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxRemoteDebugger_connect(NxRemoteDebugger* self, sbyte* host, uint port, uint eventMask);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxRemoteDebugger_isConnected(NxRemoteDebugger* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxCloth_attachToCore(NxCloth* self, NxActor* actor, float impulseThreshold, float penetrationDepth, float maxDeformationDistance);

    /// <summary>
    /// The stream can be a glue object from NewNxStream, whose writes reach StoreBuffer and then
    /// the managed stream.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxCloth_saveStateToStream(NxCloth* self, NxStream* stream, [MarshalAs(UnmanagedType.U1)] bool permute);

    /// <summary>
    /// The same stream path as the cloth save, for soft bodies.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxSoftBody_saveStateToStream(NxSoftBody* self, NxStream* stream, [MarshalAs(UnmanagedType.U1)] bool permute);

    /// <summary>
    /// Pairs with NxFluid_getEmitters: the count gives the number of entries in the returned array.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxFluid_getNbEmitters(NxFluid* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxFluidEmitter** NxFluid_getEmitters(NxFluid* self);

    /// <summary>
    /// Writes the fluid's emitters into the descriptor passed in.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxFluid_saveEmittersToFluidDesc(NxFluid* self, NxFluidDesc* desc);

    /// <summary>
    /// The shape groups are read with an iterator: reset it, then call getNextShapeGroup until it
    /// returns no group.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxForceField_resetShapeGroupsIterator(NxForceField* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxForceFieldShapeGroup* NxForceField_getNextShapeGroup(NxForceField* self);

    /// <summary>
    /// Same reset-then-next iteration, over the shapes of one group.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxForceFieldShapeGroup_resetShapesIterator(NxForceFieldShapeGroup* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxForceFieldShape* NxForceFieldShapeGroup_getNextShape(NxForceFieldShapeGroup* self);

    /// <summary>
    /// Returns the scene the effector belongs to, which NxScene_releaseEffector then needs.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxScene* NxEffector_getScene(NxEffector* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxScene_releaseEffector(NxScene* self, NxEffector* effector);

    // The scene query's members, exported by the wrapper's native half.

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxScene_releaseSceneQuery(NxScene* self, NxSceneQuery* query);

    /// <summary>
    /// userData is passed to the native query with the call; AddDeleteItem is how a query keeps a
    /// handle to managed user data alive.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxSceneQuery_checkOverlapAABB(NxSceneQuery* self, NxBounds3* worldBounds, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxSceneQuery_checkOverlapCapsule(NxSceneQuery* self, NxCapsule* worldCapsule, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxSceneQuery_checkOverlapSphere(NxSceneQuery* self, NxSphere* worldSphere, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxSceneQuery_checkOverlapOBB(NxSceneQuery* self, NxBox* worldBox, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    /// <summary>
    /// The overlap calls with a Shapes suffix return a count, while the check calls return only a
    /// bool.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_overlapAABBShapes(NxSceneQuery* self, NxBounds3* worldBounds, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_overlapCapsuleShapes(NxSceneQuery* self, NxCapsule* worldCapsule, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_overlapSphereShapes(NxSceneQuery* self, NxSphere* worldSphere, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_overlapOBBShapes(NxSceneQuery* self, NxBox* worldBox, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxSceneQuery_raycastAnyShape(NxSceneQuery* self, NxRay* worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask* groupsMask, void* userData);

    /// <summary>
    /// Returns the closest shape and fills the hit record the caller supplies.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxShape* NxSceneQuery_raycastClosestShape(NxSceneQuery* self, NxRay* worldRay, NxShapesType shapeType, NxRaycastHit* hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_raycastAllShapes(NxSceneQuery* self, NxRay* worldRay, NxShapesType shapeType, uint groups, float maxDist, uint hintFlags, NxGroupsMask* groupsMask, void* userData);

    /// <summary>
    /// nbPlanes gives how many planes worldPlanes points to.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_cullShapes(NxSceneQuery* self, uint nbPlanes, NxPlane* worldPlanes, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    /// <summary>
    /// The box is swept along motion; the uint result is a count.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_linearOBBSweep(NxSceneQuery* self, NxBox* worldBox, NxVec3* motion, uint flags, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_linearCapsuleSweep(NxSceneQuery* self, NxCapsule* worldCapsule, NxVec3* motion, uint flags, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    // The controller manager's members, exported by the wrapper's native half.

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxController* NxControllerManager_createController(NxControllerManager* self, NxScene* scene, NxControllerDesc* desc);

    /// <summary>
    /// Releases a controller created through NxControllerManager_createController with the same
    /// manager.
    /// </summary>
    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxControllerManager_releaseController(NxControllerManager* self, NxController* controller);

    #endregion
}

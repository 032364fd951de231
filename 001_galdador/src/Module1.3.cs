using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Microsoft.Xna.Framework;
using galdador.PhysX;

/// <summary>
/// The Module1 helpers the wrapper calls that neither Module1.cs nor Module1.2.cs holds: the
/// native-to-XNA conversions, the string and user-property marshalling for NXU, the descriptor
/// copies, and the native calls of the wrapper's native half (PhysXWrapper) that the longer
/// overloads wrap.
/// </summary>
internal unsafe partial class Module1
{
    #region Conversions

    // The one native-to-XNA conversion every wrapper property goes through. The SDK multiplies
    // column vectors and stores rows; XNA multiplies row vectors, so a matrix is transposed and
    // the translation becomes the fourth row.

    internal static Vector3 afi(NxVec3* v)
    {
        return new Vector3(v->x, v->y, v->z);
    }

    internal static Matrix3 afi(NxMat33* m)
    {
        float* e = m->m;
        return new Matrix3(e[0], e[3], e[6], e[1], e[4], e[7], e[2], e[5], e[8]);
    }

    internal static Matrix afi(NxMat34* m)
    {
        float* e = m->M.m;
        Matrix r = Matrix.Identity;
        r.M11 = e[0]; r.M12 = e[3]; r.M13 = e[6];
        r.M21 = e[1]; r.M22 = e[4]; r.M23 = e[7];
        r.M31 = e[2]; r.M32 = e[5]; r.M33 = e[8];
        r.M41 = m->t.x; r.M42 = m->t.y; r.M43 = m->t.z;
        return r;
    }

    // And back, for the query and instance arguments the wrapper hands to the SDK.

    internal static NxVec3 ToNx(Vector3 v)
    {
        NxVec3 r;
        r.x = v.X;
        r.y = v.Y;
        r.z = v.Z;
        return r;
    }

    internal static NxMat33 ToNx(Matrix3 m)
    {
        NxMat33 r;
        float* e = r.m;
        e[0] = m.M11; e[3] = m.M12; e[6] = m.M13;
        e[1] = m.M21; e[4] = m.M22; e[7] = m.M23;
        e[2] = m.M31; e[5] = m.M32; e[8] = m.M33;
        return r;
    }

    internal static NxMat34 ToNx(Matrix m)
    {
        NxMat34 r;
        float* e = r.M.m;
        e[0] = m.M11; e[3] = m.M12; e[6] = m.M13;
        e[1] = m.M21; e[4] = m.M22; e[7] = m.M23;
        e[2] = m.M31; e[5] = m.M32; e[8] = m.M33;
        r.t = ToNx(new Vector3(m.M41, m.M42, m.M43));
        return r;
    }

    #endregion

    #region Marshalling for NXU

    /// <summary>
    /// A native copy of s (ANSI, zero-terminated) from the C runtime's heap, or null for null;
    /// the caller frees it with delete.
    /// </summary>
    internal static sbyte* afh(string s)
    {
        if (s == null)
            return null;
        byte[] bytes = Encoding.Default.GetBytes(s);
        sbyte* p = (sbyte*)@new((uint)bytes.Length + 1);
        Marshal.Copy(bytes, 0, (IntPtr)p, bytes.Length);
        p[bytes.Length] = 0;
        return p;
    }

    /// <summary>
    /// The user properties as NXU reads them: "key=value" pairs, each ended by a newline, in one
    /// native string; null for no properties.
    /// </summary>
    internal static sbyte* ani(Dictionary<string, string> properties)
    {
        if (properties == null || properties.Count == 0)
            return null;
        StringBuilder text = new StringBuilder();
        foreach (KeyValuePair<string, string> property in properties)
            text.Append(property.Key).Append('=').Append(property.Value).Append('\n');
        return afh(text.ToString());
    }

    /// <summary>
    /// The user properties NXU hands to a notify, read back into pairs: the reverse of ani.
    /// </summary>
    internal static Dictionary<string, string> toString(giNxuNotify* a, sbyte* userProperties)
    {
        Dictionary<string, string> properties = new Dictionary<string, string>();
        if (userProperties == null)
            return properties;
        foreach (string line in new string(userProperties).Split('\n'))
        {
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

    internal static void CopyClothDesc(NxClothDesc* destination, NxClothDesc* source)
    {
        *destination = *source;
    }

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
        NxFluidEmitterDescArray_assign((NxFluidEmitterDescArray*)((byte*)destination + 336), (NxFluidEmitterDescArray*)((byte*)source + 336));
    }

    internal static NxD6JointDesc* akv(NxD6JointDesc* destination, NxD6JointDesc* source)
    {
        *destination = *source;
        return destination;
    }

    internal static NxMat34* aga(NxMat34* destination, NxMat34* source)
    {
        *destination = *source;
        return destination;
    }

    internal static NxBoxForceFieldShapeDesc* agr(NxBoxForceFieldShapeDesc* destination, NxBoxForceFieldShapeDesc* source)
    {
        *destination = *source;
        return destination;
    }

    /// <summary>
    /// The convex mesh a convex force field shape descriptor stores, as its 32-bit slot holds it.
    /// </summary>
    internal static int aoa(ConvexMesh mesh)
    {
        return mesh == null ? 0 : (int)mesh.data;
    }

    #endregion

    #region The wrapper's native glue

    // A glue callback object is the native half's class (its virtual table at 0) with a GCHandle
    // to its managed target at 4: the native constructor sets the first, these set the second.

    internal static giNxErrorStream* amz(giNxErrorStream* a, ErrorStream t)
    {
        giNxErrorStream_giNxErrorStream(a);
        GCHandle g = GCHandle.Alloc(t);
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)g).ToPointer();
        return a;
    }

    internal static giSceneQueryReport* aif(giSceneQueryReport* a, ISceneQueryReport t)
    {
        giSceneQueryReport_giSceneQueryReport(a);
        GCHandle g = GCHandle.Alloc(t);
        a->instance = (Int32)((IntPtr)g).ToPointer();
        return a;
    }

    /// <summary>
    /// The glue NXU calls while it creates a collection's objects: GCHandles to notify at 4 and to
    /// physics at 8; null when there is no notify.
    /// </summary>
    internal static giNxuNotify* NewNxuNotify(NxuNotify notify, Physics physics)
    {
        if (notify == null)
            return null;
        giNxuNotify* a = giNxuNotify_giNxuNotify((giNxuNotify*)@new((uint)sizeof(giNxuNotify)));
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)GCHandle.Alloc(notify)).ToPointer();
        (*(Int32*)((IntPtr)a + 8)) = (Int32)((IntPtr)GCHandle.Alloc(physics)).ToPointer();
        return a;
    }

    internal static void DeleteNxuNotify(giNxuNotify* a)
    {
        if (a == null)
            return;
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Free();
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 8))).Free();
        delete(a);
    }

    internal static giNxUserControllerHitReport* NewControllerHitReport(IUserControllerHitReport report)
    {
        if (report == null)
            return null;
        giNxUserControllerHitReport* a = giNxUserControllerHitReport_giNxUserControllerHitReport((giNxUserControllerHitReport*)@new((uint)sizeof(giNxUserControllerHitReport)));
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)GCHandle.Alloc(report)).ToPointer();
        return a;
    }

    internal static void DeleteControllerHitReport(giNxUserControllerHitReport* a)
    {
        if (a == null)
            return;
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Free();
        delete(a);
    }

    /// <summary>
    /// The glue NxStream the SDK saves a cloth or soft body state into; its writes come back to
    /// StoreBuffer, which passes them on to stream.
    /// </summary>
    internal static giNxStream* NewNxStream(System.IO.Stream stream)
    {
        giNxStream* a = giNxStream_giNxStream((giNxStream*)@new((uint)sizeof(giNxStream)));
        (*(Int32*)((IntPtr)a + 4)) = (Int32)((IntPtr)GCHandle.Alloc(stream)).ToPointer();
        return a;
    }

    internal static void DeleteNxStream(giNxStream* a)
    {
        ((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Free();
        delete(a);
    }

    internal static void StoreBuffer(giNxStream* a, void* buffer, uint size)
    {
        System.IO.Stream stream = (System.IO.Stream)((GCHandle)new IntPtr(*(Int32*)((IntPtr)a + 4))).Target;
        byte[] bytes = new byte[size];
        Marshal.Copy((IntPtr)buffer, bytes, 0, (int)size);
        stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// The GCHandle to the user data of a scene query call, put at the head of the query's
    /// todelete list, which DeleteItems empties when the query goes.
    /// </summary>
    internal static DeleteItem* aqa(DeleteItem* item, SceneQuery owner, object userData)
    {
        item->item = (Int32)((IntPtr)GCHandle.Alloc(userData)).ToPointer();
        item->next = owner.todelete;
        owner.todelete = item;
        return item;
    }

    /// <summary>
    /// Frees a plane array of CullShapes as delete[] does: flags 3 is an array (2) to free (1).
    /// </summary>
    internal static void apx(NxPlane* planes, uint flags)
    {
        if ((flags & 1) != 0)
            delete(planes);
    }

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

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern giNxUserWheelContactModify* giNxUserWheelContactModify_giNxUserWheelContactModify(giNxUserWheelContactModify* self);

    #endregion

    #region SDK calls of the overloads the wrapper writes out

    // The SDK's own export, beside NxCreatePhysicsSDK.
    [DllImport("PhysXLoader", EntryPoint="NxReleasePhysicsSDK", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxReleasePhysicsSDK(NxPhysicsSDK* sdk);

    // Members of the SDK's classes, exported as functions by the wrapper's native half.

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxRemoteDebugger* NxPhysicsSDK_getRemoteDebugger(NxPhysicsSDK* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxWheelShape_setUserWheelContactModify(NxWheelShape* self, NxUserWheelContactModify* callback);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxJoint_resetLimitPlaneIterator(NxJoint* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxJoint_hasMoreLimitPlanes(NxJoint* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxJoint_getNextLimitPlane(NxJoint* self, NxVec3* planeNormal, float* planeD, float* restitution);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxTriangleMesh_getMassInformation(NxTriangleMesh* self, float* mass, NxMat33* localInertia, NxVec3* localCenterOfMass);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxConvexMesh_getMassInformation(NxConvexMesh* self, float* mass, NxMat33* localInertia, NxVec3* localCenterOfMass);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxRemoteDebugger_connect(NxRemoteDebugger* self, sbyte* host, uint port, uint eventMask);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxRemoteDebugger_isConnected(NxRemoteDebugger* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxCloth_attachToCore(NxCloth* self, NxActor* actor, float impulseThreshold, float penetrationDepth, float maxDeformationDistance);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxCloth_saveStateToStream(NxCloth* self, NxStream* stream, [MarshalAs(UnmanagedType.U1)] bool permute);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxSoftBody_saveStateToStream(NxSoftBody* self, NxStream* stream, [MarshalAs(UnmanagedType.U1)] bool permute);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxFluid_getNbEmitters(NxFluid* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxFluidEmitter** NxFluid_getEmitters(NxFluid* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NxFluid_saveEmittersToFluidDesc(NxFluid* self, NxFluidDesc* desc);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxForceField_resetShapeGroupsIterator(NxForceField* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxForceFieldShapeGroup* NxForceField_getNextShapeGroup(NxForceField* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxForceFieldShapeGroup_resetShapesIterator(NxForceFieldShapeGroup* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxForceFieldShape* NxForceFieldShapeGroup_getNextShape(NxForceFieldShapeGroup* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxScene* NxEffector_getScene(NxEffector* self);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxScene_releaseEffector(NxScene* self, NxEffector* effector);

    // The scene query's members, exported by the wrapper's native half.

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxScene_releaseSceneQuery(NxScene* self, NxSceneQuery* query);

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

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxShape* NxSceneQuery_raycastClosestShape(NxSceneQuery* self, NxRay* worldRay, NxShapesType shapeType, NxRaycastHit* hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_raycastAllShapes(NxSceneQuery* self, NxRay* worldRay, NxShapesType shapeType, uint groups, float maxDist, uint hintFlags, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_cullShapes(NxSceneQuery* self, uint nbPlanes, NxPlane* worldPlanes, NxShapesType shapeType, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_linearOBBSweep(NxSceneQuery* self, NxBox* worldBox, NxVec3* motion, uint flags, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern uint NxSceneQuery_linearCapsuleSweep(NxSceneQuery* self, NxCapsule* worldCapsule, NxVec3* motion, uint flags, uint activeGroups, NxGroupsMask* groupsMask, void* userData);

    // The controller manager's members, exported by the wrapper's native half.

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern NxController* NxControllerManager_createController(NxControllerManager* self, NxScene* scene, NxControllerDesc* desc);

    [DllImport("PhysXWrapper", CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void NxControllerManager_releaseController(NxControllerManager* self, NxController* controller);

    #endregion
}

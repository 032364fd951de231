/*
 * Wraps one native NXU physics collection pointer so managed code can create or load a collection,
 * add objects to it, query it, save it and release it. Each Add method converts its ID string and
 * user-property dictionary into native buffers with Module1 helpers, passes them to a Module1
 * import function together with this.ptr and the added object's ptr or data, deletes the buffers,
 * and returns the native bool unchanged. Shorter overloads forward to the longest one with null
 * IDs, null properties or fixed numeric defaults. The pointer is set by one of two constructors:
 * Create builds a new native collection, and Load wraps one read from a file. Dispose or the
 * finalizer releases the pointer and sets it to null, so any later call passes a null pointer to
 * the native side.
 */
namespace galdador.PhysX
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using Microsoft.Xna.Framework;

    public partial class PhysicsCollection : IDisposable
    {
        /// <summary>
        /// The native collection owned by this instance. It is null while the creating constructor
        /// runs and again after release. Both release helpers test it for null first, so only the
        /// first release reaches NXU_releaseCollection.
        /// </summary>
        private unsafe NXU.NxuPhysicsCollection* ptr;

        /// <summary>
        /// Builds a new native collection from an ID and optional user properties. Whatever
        /// NXU_createCollection returns is stored as is, so if it returns null, every later method
        /// passes null to the native side.
        /// </summary>
        internal unsafe PhysicsCollection(string CollectionID, Dictionary<string, string> UserProperties)
        {
            // Cleared before any native call. If ToNativeString or ToNativeUserProperties throws,
            // the finalizer still runs on this partly built object and must find null rather than a
            // stale value.
            this.ptr = null;
            sbyte* CollectionID_ptr = Module1.ToNativeString(CollectionID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            this.ptr = Module1.NXU_createCollection(CollectionID_ptr, UserProperties_ptr);
            // Both buffers are freed as soon as NXU_createCollection returns, so anything the
            // collection needs from the ID or the properties has to be copied during that call.
            Module1.delete((void*) CollectionID_ptr);
            Module1.delete(UserProperties_ptr);
        }

        /// <summary>
        /// Takes ownership of ptr without copying it. The pointer is later handed to
        /// NXU_releaseCollection, so the same pointer must not be wrapped by two instances.
        /// </summary>
        internal unsafe PhysicsCollection(NXU.NxuPhysicsCollection* ptr)
        {
            this.ptr = ptr;
        }

        /// <summary>
        /// Runs only when Dispose() was not called, because Dispose() suppresses finalization. It
        /// takes the false branch of Dispose(bool), which leads to FinalizeCollection.
        /// </summary>
        ~PhysicsCollection()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Copies the field into a local, releases it if it is non-null, and then clears the field.
        /// A second Dispose call therefore finds null and does nothing.
        /// </summary>
        private unsafe void ReleaseCollection()
        {
            NXU.NxuPhysicsCollection* ptr = this.ptr;
            if (ptr != null)
            {
                Module1.NXU_releaseCollection(ptr);
                // Clearing the field after release is what makes repeated disposal harmless, and
                // it leaves every other method passing null instead of a freed pointer.
                this.ptr = null;
            }
        }

        /// <summary>
        /// Does the same steps as ReleaseCollection, but is reached from the finalizer path of
        /// Dispose(bool) when disposing is false.
        /// </summary>
        private unsafe void FinalizeCollection()
        {
            NXU.NxuPhysicsCollection* ptr = this.ptr;
            if (ptr != null)
            {
                Module1.NXU_releaseCollection(ptr);
                this.ptr = null;
            }
        }

        /// <summary>
        /// Writes the collection to Filename through NXU_writeCollection. Type is cast to
        /// NXU.NXU_FileType, so the numeric values of NXUFileTypes must match the native enum. The
        /// native success flag is returned unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Save(string Filename, NXUFileTypes Type, [MarshalAs(UnmanagedType.U1)] bool SaveDefaults, [MarshalAs(UnmanagedType.U1)] bool Cook)
        {
            // The file name buffer lives only across the NXU_writeCollection call and is freed
            // before the result is returned.
            sbyte* Filename_ptr = Module1.ToNativeString(Filename);
            bool flag = Module1.NXU_writeCollection(this.ptr, Filename_ptr, (NXU.NXU_FileType) Type, SaveDefaults, Cook);
            Module1.delete((void*) Filename_ptr);
            return flag;
        }

        /// <summary>
        /// Forwards with Cook set to false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Save(string Filename, NXUFileTypes Type, [MarshalAs(UnmanagedType.U1)] bool SaveDefaults)
        {
            return this.Save(Filename, Type, SaveDefaults, false);
        }

        /// <summary>
        /// Forwards with SaveDefaults set to true and Cook set to false. Calling Save(f, t) is the
        /// same as calling Save(f, t, true, false).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Save(string Filename, NXUFileTypes Type)
        {
            return this.Save(Filename, Type, true, false);
        }

        /// <summary>
        /// Does not read this.ptr, so the call does not depend on the collection's own pointer.
        /// Memory is handed to NXU_releaseMemory as given.
        /// </summary>
        public unsafe void ReleaseMemory(IntPtr Memory)
        {
            // The IntPtr is cast to void* without any change before it is passed on.
            Module1.NXU_releaseMemory((void*) Memory);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddParameter(Parameters Parameter, float Value)
        {
            // The enum value is passed as its raw uint, so the numbering of Parameters must match
            // what NXU_setCollectionMaterial expects.
            return Module1.NXU_setCollectionMaterial(this.ptr, (uint) Parameter, Value);
        }

        /// <summary>
        /// Allocates no strings, so there is nothing to free afterwards. A null Physics argument
        /// throws NullReferenceException when Physics.ptr is read, before any native call is made.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddPhysics(Physics Physics)
        {
            return Module1.NXU_addPhysicsSDK(this.ptr, Physics.ptr);
        }

        /// <summary>
        /// The conversions run ID first and then properties, but NxuPhysicsCollection_deserialize
        /// takes the properties before the ID. Both buffers are deleted only after the call
        /// returns, so the order of the two deletes does not matter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddScene(Scene Scene, Dictionary<string, string> UserProperties, string SceneID)
        {
            sbyte* SceneID_ptr = Module1.ToNativeString(SceneID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NxuPhysicsCollection_deserialize(this.ptr, Scene.ptr, UserProperties_ptr, SceneID_ptr);
            Module1.delete(UserProperties_ptr);
            Module1.delete(SceneID_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddScene(Scene Scene, Dictionary<string, string> UserProperties)
        {
            // This overload calls ToNativeString with null itself instead of delegating. The result
            // is still passed to delete, so that pairing must hold for a null input as well.
            sbyte* SceneID_ptr = Module1.ToNativeString(null);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NxuPhysicsCollection_deserialize(this.ptr, Scene.ptr, UserProperties_ptr, SceneID_ptr);
            Module1.delete(UserProperties_ptr);
            Module1.delete(SceneID_ptr);
            return flag;
        }

        /// <summary>
        /// Does the same as calling the three-argument overload with null properties and a null ID,
        /// but the conversions are written out here instead of forwarding.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddScene(Scene Scene)
        {
            sbyte* SceneID_ptr = Module1.ToNativeString(null);
            // A null dictionary goes to ToNativeUserProperties in the same way, and its result is
            // also deleted.
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(null);
            bool flag = Module1.NxuPhysicsCollection_deserialize(this.ptr, Scene.ptr, UserProperties_ptr, SceneID_ptr);
            Module1.delete(UserProperties_ptr);
            Module1.delete(SceneID_ptr);
            return flag;
        }

        /// <summary>
        /// The cast of null to NxuNotify chooses the overload that takes a notifier, and passes no
        /// notifier to it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddEntireScene(Scene Scene, Dictionary<string, string> UserProperties, string SceneID)
        {
            return this.AddEntireScene(Scene, UserProperties, SceneID, (NxuNotify) null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddEntireScene(Scene Scene, Dictionary<string, string> UserProperties)
        {
            // Forwards with a null scene ID and no notifier.
            return this.AddEntireScene(Scene, UserProperties, null, (NxuNotify) null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddEntireScene(Scene Scene)
        {
            // Forwards with null properties, a null ID and no notifier.
            return this.AddEntireScene(Scene, null, null, (NxuNotify) null);
        }

        /// <summary>
        /// Every per-object Add method follows this pattern: convert the ID, convert the
        /// properties, call the native import with this.ptr and the object's pointer, free the ID
        /// buffer and then the properties buffer, and return the flag. A null ActorID reaches
        /// ToNativeString as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddActor(Actor Actor, Dictionary<string, string> UserProperties, string ActorID)
        {
            sbyte* ActorID_ptr = Module1.ToNativeString(ActorID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importActor(this.ptr, Actor.ptr, UserProperties_ptr, ActorID_ptr);
            Module1.delete((void*) ActorID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddActor(Actor Actor, Dictionary<string, string> UserProperties)
        {
            // Forwards with a null ActorID.
            return this.AddActor(Actor, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddActor(Actor Actor)
        {
            // Forwards with both the properties and the ID null.
            return this.AddActor(Actor, null, null);
        }

        /// <summary>
        /// Passes Joint.ptr to NXU_importJoint. The conversion and freeing steps match AddActor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddJoint(Joint Joint, Dictionary<string, string> UserProperties, string JointID)
        {
            sbyte* JointID_ptr = Module1.ToNativeString(JointID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importJoint(this.ptr, Joint.ptr, UserProperties_ptr, JointID_ptr);
            Module1.delete((void*) JointID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddJoint(Joint Joint, Dictionary<string, string> UserProperties)
        {
            return this.AddJoint(Joint, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddJoint(Joint Joint)
        {
            return this.AddJoint(Joint, null, null);
        }

        /// <summary>
        /// Passes Cloth.ptr to NXU_importCloth, using the same buffer steps as AddActor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddCloth(Cloth Cloth, Dictionary<string, string> UserProperties, string ClothID)
        {
            sbyte* ClothID_ptr = Module1.ToNativeString(ClothID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importCloth(this.ptr, Cloth.ptr, UserProperties_ptr, ClothID_ptr);
            Module1.delete((void*) ClothID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddCloth(Cloth Cloth, Dictionary<string, string> UserProperties)
        {
            return this.AddCloth(Cloth, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddCloth(Cloth Cloth)
        {
            return this.AddCloth(Cloth, null, null);
        }

        /// <summary>
        /// Reads the data member of both descriptors instead of a ptr member. The native side
        /// therefore gets descriptor contents rather than an existing soft body.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddSoftBody(SoftBodyDesc SoftBodyDesc, SoftBodyMeshDesc SoftBodyMeshDesc, Dictionary<string, string> UserProperties, string SoftBodyID)
        {
            sbyte* SoftBodyID_ptr = Module1.ToNativeString(SoftBodyID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            // This overload passes the descriptor and mesh descriptor data, while the SoftBody
            // overload below passes an existing body's pointer to the same NXU_importSoftBody name.
            bool flag = Module1.NXU_importSoftBody(this.ptr, SoftBodyDesc.data, SoftBodyMeshDesc.data, UserProperties_ptr, SoftBodyID_ptr);
            Module1.delete((void*) SoftBodyID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSoftBody(SoftBodyDesc SoftBodyDesc, SoftBodyMeshDesc SoftBodyMeshDesc, Dictionary<string, string> UserProperties)
        {
            // Forwards with a null SoftBodyID.
            return this.AddSoftBody(SoftBodyDesc, SoftBodyMeshDesc, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSoftBody(SoftBodyDesc SoftBodyDesc, SoftBodyMeshDesc SoftBodyMeshDesc)
        {
            return this.AddSoftBody(SoftBodyDesc, SoftBodyMeshDesc, null, null);
        }

        /// <summary>
        /// Passes SoftBody.ptr, and frees the ID and property buffers in the same order as the
        /// descriptor overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddSoftBody(SoftBody SoftBody, Dictionary<string, string> UserProperties, string SoftBodyID)
        {
            sbyte* SoftBodyID_ptr = Module1.ToNativeString(SoftBodyID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importSoftBody(this.ptr, SoftBody.ptr, UserProperties_ptr, SoftBodyID_ptr);
            Module1.delete((void*) SoftBodyID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSoftBody(SoftBody SoftBody, Dictionary<string, string> UserProperties)
        {
            return this.AddSoftBody(SoftBody, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSoftBody(SoftBody SoftBody)
        {
            return this.AddSoftBody(SoftBody, null, null);
        }

        /// <summary>
        /// Passes Fluid.ptr to NXU_importFluid, using the same buffer steps as AddActor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddFluid(Fluid Fluid, Dictionary<string, string> UserProperties, string FluidID)
        {
            sbyte* FluidID_ptr = Module1.ToNativeString(FluidID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importFluid(this.ptr, Fluid.ptr, UserProperties_ptr, FluidID_ptr);
            Module1.delete((void*) FluidID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddFluid(Fluid Fluid, Dictionary<string, string> UserProperties)
        {
            return this.AddFluid(Fluid, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddFluid(Fluid Fluid)
        {
            return this.AddFluid(Fluid, null, null);
        }

        /// <summary>
        /// Passes Material.ptr to NXU_importMaterial, using the same buffer steps as AddActor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddMaterial(Material Material, Dictionary<string, string> UserProperties, string MaterialID)
        {
            sbyte* MaterialID_ptr = Module1.ToNativeString(MaterialID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importMaterial(this.ptr, Material.ptr, UserProperties_ptr, MaterialID_ptr);
            Module1.delete((void*) MaterialID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddMaterial(Material Material, Dictionary<string, string> UserProperties)
        {
            return this.AddMaterial(Material, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddMaterial(Material Material)
        {
            return this.AddMaterial(Material, null, null);
        }

        /// <summary>
        /// Passes ConvexMesh.data rather than a ptr member. The triangle mesh, height field, CCD
        /// skeleton, cloth mesh and soft body mesh methods pass data in the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddConvexMesh(ConvexMesh ConvexMesh, Dictionary<string, string> UserProperties, string ConvexMeshID)
        {
            sbyte* ConvexMeshID_ptr = Module1.ToNativeString(ConvexMeshID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importConvexMesh(this.ptr, ConvexMesh.data, UserProperties_ptr, ConvexMeshID_ptr);
            Module1.delete((void*) ConvexMeshID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddConvexMesh(ConvexMesh ConvexMesh, Dictionary<string, string> UserProperties)
        {
            return this.AddConvexMesh(ConvexMesh, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddConvexMesh(ConvexMesh ConvexMesh)
        {
            return this.AddConvexMesh(ConvexMesh, null, null);
        }

        /// <summary>
        /// Passes TriangleMesh.data to NXU_importTriangleMesh, with the same ID and property buffer
        /// handling as the other Add methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddTriangleMesh(TriangleMesh TriangleMesh, Dictionary<string, string> UserProperties, string TriangleMeshID)
        {
            sbyte* TriangleMeshID_ptr = Module1.ToNativeString(TriangleMeshID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importTriangleMesh(this.ptr, TriangleMesh.data, UserProperties_ptr, TriangleMeshID_ptr);
            Module1.delete((void*) TriangleMeshID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddTriangleMesh(TriangleMesh TriangleMesh, Dictionary<string, string> UserProperties)
        {
            return this.AddTriangleMesh(TriangleMesh, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddTriangleMesh(TriangleMesh TriangleMesh)
        {
            return this.AddTriangleMesh(TriangleMesh, null, null);
        }

        /// <summary>
        /// Passes HeightField.data to NXU_importHeightField, with the same buffer handling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddHeightField(HeightField HeightField, Dictionary<string, string> UserProperties, string HeightFieldID)
        {
            sbyte* HeightFieldID_ptr = Module1.ToNativeString(HeightFieldID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importHeightField(this.ptr, HeightField.data, UserProperties_ptr, HeightFieldID_ptr);
            Module1.delete((void*) HeightFieldID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddHeightField(HeightField HeightField, Dictionary<string, string> UserProperties)
        {
            return this.AddHeightField(HeightField, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddHeightField(HeightField HeightField)
        {
            return this.AddHeightField(HeightField, null, null);
        }

        /// <summary>
        /// Passes CCDSkeleton.data to NXU_importCCDSkeleton, with the same buffer handling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddCCDSkeleton(CCDSkeleton CCDSkeleton, Dictionary<string, string> UserProperties, string CCDSkeletonID)
        {
            sbyte* CCDSkeletonID_ptr = Module1.ToNativeString(CCDSkeletonID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importCCDSkeleton(this.ptr, CCDSkeleton.data, UserProperties_ptr, CCDSkeletonID_ptr);
            Module1.delete((void*) CCDSkeletonID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddCCDSkeleton(CCDSkeleton CCDSkeleton, Dictionary<string, string> UserProperties)
        {
            return this.AddCCDSkeleton(CCDSkeleton, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddCCDSkeleton(CCDSkeleton CCDSkeleton)
        {
            return this.AddCCDSkeleton(CCDSkeleton, null, null);
        }

        /// <summary>
        /// Passes Effector.ptr to NXU_importEffector, with the same buffer handling as AddActor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddEffector(Effector Effector, Dictionary<string, string> UserProperties, string EffectorID)
        {
            sbyte* EffectorID_ptr = Module1.ToNativeString(EffectorID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importEffector(this.ptr, Effector.ptr, UserProperties_ptr, EffectorID_ptr);
            Module1.delete((void*) EffectorID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddEffector(Effector Effector, Dictionary<string, string> UserProperties)
        {
            return this.AddEffector(Effector, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddEffector(Effector Effector)
        {
            return this.AddEffector(Effector, null, null);
        }

        /// <summary>
        /// Passes ForceField.ptr to NXU_importForceField, with the same buffer handling as
        /// AddActor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddForceField(ForceField ForceField, Dictionary<string, string> UserProperties, string ForceFieldID)
        {
            sbyte* ForceFieldID_ptr = Module1.ToNativeString(ForceFieldID);
            sbyte* UserProperties_ptr = Module1.ToNativeUserProperties(UserProperties);
            bool flag = Module1.NXU_importForceField(this.ptr, ForceField.ptr, UserProperties_ptr, ForceFieldID_ptr);
            Module1.delete((void*) ForceFieldID_ptr);
            Module1.delete(UserProperties_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddForceField(ForceField ForceField, Dictionary<string, string> UserProperties)
        {
            return this.AddForceField(ForceField, UserProperties, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddForceField(ForceField ForceField)
        {
            return this.AddForceField(ForceField, null, null);
        }

        /// <summary>
        /// Forwards to the five-argument overload with null as the last argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSceneInstance(string InstanceID, string SceneName, Matrix RootNode, [MarshalAs(UnmanagedType.U1)] bool IgnorePlane)
        {
            return this.AddSceneInstance(InstanceID, SceneName, RootNode, IgnorePlane, null);
        }

        /// <summary>
        /// IgnorePlane defaults to false here, and null is again passed as the last argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSceneInstance(string InstanceID, string SceneName, Matrix RootNode)
        {
            return this.AddSceneInstance(InstanceID, SceneName, RootNode, false, null);
        }

        /// <summary>
        /// Forwards to the five-argument overload with null as the last argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddToCurrentSceneInstance(string InstanceID, string SceneName, Matrix RootNode, [MarshalAs(UnmanagedType.U1)] bool IgnorePlane)
        {
            return this.AddToCurrentSceneInstance(InstanceID, SceneName, RootNode, IgnorePlane, null);
        }

        /// <summary>
        /// IgnorePlane defaults to false, matching AddSceneInstance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddToCurrentSceneInstance(string InstanceID, string SceneName, Matrix RootNode)
        {
            return this.AddToCurrentSceneInstance(InstanceID, SceneName, RootNode, false, null);
        }

        /// <summary>
        /// Takes no instance or scene argument. It returns whatever NxuPhysicsCollection_isValid
        /// reports for this collection's pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CloseCurrentSceneInstance()
        {
            return Module1.NxuPhysicsCollection_isValid(this.ptr);
        }

        /// <summary>
        /// Reads the value from NxuPhysicsCollection_getNbForceFields on every access and never
        /// caches it. It can therefore change after any Add call.
        /// </summary>
        public unsafe uint SceneCount
        {
            get
            {
                return Module1.NxuPhysicsCollection_getNbForceFields(this.ptr);
            }
        }

        /// <summary>
        /// new string(sbyte*) copies the native characters up to the first zero byte into a new
        /// managed string, so the result does not rely on the native buffer staying alive. A null
        /// native pointer gives an empty string.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                return new string(Module1.NxuPhysicsCollection_getId(this.ptr));
            }
        }

        public unsafe string GetSceneName(uint Index)
        {
            // Index is passed straight to NxuPhysicsCollection_getActor with no range check on the
            // managed side.
            return new string(Module1.NxuPhysicsCollection_getActor(this.ptr, Index));
        }

        /// <summary>
        /// Reads the value from NxuPhysicsCollection_getNbJoints on every access, without caching.
        /// </summary>
        public unsafe uint SceneInstanceCount
        {
            get
            {
                return Module1.NxuPhysicsCollection_getNbJoints(this.ptr);
            }
        }

        public unsafe string GetSceneInstanceName(uint Index)
        {
            // Paired with GetSceneInstanceSceneName. The same Index reads the instance's name from
            // NxuPhysicsCollection_getForceField and its scene's name from
            // NxuPhysicsCollection_getJoint.
            return new string(Module1.NxuPhysicsCollection_getForceField(this.ptr, Index));
        }

        /// <summary>
        /// Like the other index-based getters, it passes Index through with no range check on the
        /// managed side and copies the returned characters.
        /// </summary>
        public unsafe string GetSceneInstanceSceneName(uint Index)
        {
            return new string(Module1.NxuPhysicsCollection_getJoint(this.ptr, Index));
        }

        /// <summary>
        /// Passes Shrink and MaxV unchanged to NxuPhysicsCollection_getNbObjects and returns its
        /// uint result.
        /// </summary>
        public unsafe uint CreateCCDSkeletons(float Shrink, uint MaxV)
        {
            return Module1.NxuPhysicsCollection_getNbObjects(this.ptr, Shrink, MaxV);
        }

        /// <summary>
        /// MaxV defaults to 0x10, which is 16.
        /// </summary>
        public unsafe uint CreateCCDSkeletons(float Shrink)
        {
            return Module1.NxuPhysicsCollection_getNbObjects(this.ptr, Shrink, 0x10);
        }

        /// <summary>
        /// Uses Shrink 0.9 and MaxV 16, the same defaults as the parameterless
        /// AutoGenerateCCDSkeletons.
        /// </summary>
        public unsafe uint CreateCCDSkeletons()
        {
            return Module1.NxuPhysicsCollection_getNbObjects(this.ptr, 0.9f, 0x10);
        }

        /// <summary>
        /// Passes only Actor.ptr, never this.ptr, so the result does not depend on which collection
        /// the call is made on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AutoGenerateCCDSkeletons(Actor Actor, float Shrink, uint MaxV)
        {
            return Module1.NxActor_updateMassFromShapes(Actor.ptr, Shrink, MaxV);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AutoGenerateCCDSkeletons(Actor Actor, float Shrink)
        {
            // MaxV defaults to 16.
            return this.AutoGenerateCCDSkeletons(Actor, Shrink, 0x10);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AutoGenerateCCDSkeletons(Actor Actor)
        {
            // Defaults to Shrink 0.9 and MaxV 16.
            return this.AutoGenerateCCDSkeletons(Actor, 0.9f, 0x10);
        }

        /// <summary>
        /// Passes State, Shrink and MaxV unchanged and uses no collection pointer. This method has
        /// no overload with default values.
        /// </summary>
        public unsafe void SetAutoGenerateCCDSkeletons([MarshalAs(UnmanagedType.U1)] bool State, float Shrink, uint MaxV)
        {
            Module1.NXU_setMaterialAtIndex(State, Shrink, MaxV);
        }

        /// <summary>
        /// Write-only. Like SetAutoGenerateCCDSkeletons, it passes no collection pointer to
        /// NXU_setUseHardwareScene.
        /// </summary>
        public unsafe bool UseClothActiveState
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.NXU_setUseHardwareScene(value);
            }
        }

        /// <summary>
        /// Write-only. It passes no collection pointer to NXU_persistifyContext.
        /// </summary>
        public unsafe bool UseSoftBodyActiveState
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.NXU_persistifyContext(value);
            }
        }

        /// <summary>
        /// Unlike most Add methods it takes no user-property dictionary, so only the ID buffer is
        /// created and freed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddClothMesh(ClothMesh ClothMesh, string ClothMeshID)
        {
            sbyte* ClothMeshID_ptr = Module1.ToNativeString(ClothMeshID);
            bool flag = Module1.NXU_importClothMesh(this.ptr, ClothMesh.data, ClothMeshID_ptr);
            Module1.delete((void*) ClothMeshID_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddClothMesh(ClothMesh ClothMesh)
        {
            // Forwards with a null ClothMeshID.
            return this.AddClothMesh(ClothMesh, null);
        }

        /// <summary>
        /// Follows the same ID-only pattern as AddClothMesh and passes SoftBodyMesh.data.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddSoftBodyMesh(SoftBodyMesh SoftBodyMesh, string SoftBodyMeshID)
        {
            sbyte* SoftBodyMeshID_ptr = Module1.ToNativeString(SoftBodyMeshID);
            bool flag = Module1.NXU_importSoftBodyMesh(this.ptr, SoftBodyMesh.data, SoftBodyMeshID_ptr);
            Module1.delete((void*) SoftBodyMeshID_ptr);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddSoftBodyMesh(SoftBodyMesh SoftBodyMesh)
        {
            // Forwards with a null SoftBodyMeshID.
            return this.AddSoftBodyMesh(SoftBodyMesh, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddGroupCollisionFlag(uint Group1, uint Group2, [MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            // Group numbers are passed unchanged. Whether the order of Group1 and Group2 matters
            // is decided by NxuPhysicsCollection_deserializeReplacingOrientationRange.
            return Module1.NxuPhysicsCollection_deserializeReplacingOrientationRange(this.ptr, Group1, Group2, Enable);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddActorGroupFlag(uint Group1, uint Group2, ContactPairFlags Flags)
        {
            // Flags is passed as its raw uint value, so combined flags reach
            // NxuPhysicsCollection_deserializeRange as one bit set.
            return Module1.NxuPhysicsCollection_deserializeRange(this.ptr, Group1, Group2, (uint) Flags);
        }

        /// <summary>
        /// The getter reads NxuPhysicsCollection_getId, the same call as Name, so setting ID also
        /// changes what Name returns.
        /// </summary>
        public unsafe string ID
        {
            get
            {
                return new string(Module1.NxuPhysicsCollection_getId(this.ptr));
            }
            set
            {
                // The new ID buffer is freed once NXU_setCollectionId returns, so it must copy it
                // if it keeps the value.
                sbyte* value_ptr = Module1.ToNativeString(value);
                Module1.NXU_setCollectionId(this.ptr, value_ptr);
                Module1.delete((void*) value_ptr);
            }
        }

        /// <summary>
        /// Always returns a new wrapper and never null. The last two NXU_extractCollection
        /// arguments are fixed at false and cannot be chosen by the caller.
        /// </summary>
        public static unsafe PhysicsCollection Load(string Filename, NXUFileTypes FileType)
        {
            sbyte* Filename_ptr = Module1.ToNativeString(Filename);
            // The result of NXU_extractCollection is wrapped before the file name buffer is freed.
            // The wrapper then owns that pointer.
            PhysicsCollection collection = new PhysicsCollection(Module1.NXU_extractCollection(Filename_ptr, (NXU.NXU_FileType) FileType, null, 0));
            Module1.delete((void*) Filename_ptr);
            return collection;
        }

        /// <summary>
        /// Runs the constructor that calls NXU_createCollection, so the new instance owns a newly
        /// created native collection.
        /// </summary>
        public static PhysicsCollection Create(string CollectionID, Dictionary<string, string> UserProperties)
        {
            return new PhysicsCollection(CollectionID, UserProperties);
        }

        public static PhysicsCollection Create(string CollectionID)
        {
            // Forwards with null user properties.
            return Create(CollectionID, null);
        }

        public static PhysicsCollection Create()
        {
            // Both the ID and the user properties are null, and they reach ToNativeString and
            // ToNativeUserProperties as null.
            return Create(null, null);
        }

        /// <summary>
        /// Both branches do the same native release. disposing only decides which helper runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseCollection();
            }
            else
            {
                this.FinalizeCollection();
            }
        }

        public void Dispose()
        {
            // Releases the native collection first. GC.SuppressFinalize comes after it, so if the
            // release throws, the object stays registered for finalization and keeps its non-null
            // pointer.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

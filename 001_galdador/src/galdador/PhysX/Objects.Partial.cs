/*
 * Creates and tears down the managed wrappers over native physics SDK objects. Each constructor
 * wraps a native pointer, usually registers the wrapper with its owner (scene, actor, fluid or
 * group) and calls HoldUserData, and the Wrap helpers first ask UserDataTarget for a wrapper the
 * native object already points at before building a new one. Physics keeps one cache per mesh
 * kind, keyed by native address, and the mesh dispose helpers remove their own entry, while
 * Physics_delete disposes child wrappers and empties every cache before releasing the SDK. Native
 * strings, notify objects and streams made for one call are freed right after it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    // The other halves of the wrappers over SDK objects: their constructors, the overloads the
    // shorter forms forward to, and the clean-up their Dispose methods call. An SDK object
    // belongs to the SDK; its wrapper registers with its owner and forgets the object when
    // disposed.

    public partial class Physics
    {
        /// <summary>
        /// Every cache starts empty; the dictionaries map a native object's address to its one
        /// wrapper.
        /// </summary>
        internal unsafe Physics(NxPhysicsSDK* ptr)
        {
            this.ptr = ptr;
            trimeshes = new Dictionary<IntPtr, TriangleMesh>();
            convexmeshes = new Dictionary<IntPtr, ConvexMesh>();
            ccdskels = new Dictionary<IntPtr, CCDSkeleton>();
            hfields = new Dictionary<IntPtr, HeightField>();
            clothmeshes = new Dictionary<IntPtr, ClothMesh>();
            softbodymeshes = new Dictionary<IntPtr, SoftBodyMesh>();
            parameters = new ProxyParameters(ptr);
            InitLists();
            // The static count is 0 only when no other Physics is live, so the debugger and
            // controller manager are made by the first instance and cleared by Physics_delete when
            // the count drops back to 0.
            if (instancecount++ == 0)
            {
                debugger = new RemoteDebugger(Module1.NxPhysicsSDK_getRemoteDebugger(ptr));
                controllerManager = new ControllerManager(this);
            }
        }

        /// <summary>
        /// Creates the SDK, reporting its errors and messages to ErrorStream; null when the SDK
        /// cannot be created.
        /// </summary>
        public static unsafe Physics Create(ErrorStream ErrorStream)
        {
            // Glue callbacks are registered first, then a native error stream is allocated and
            // initialized to forward to ErrorStream.
            Module1.RegisterCallbacks();
            giNxErrorStream* stream = Module1.InitErrorStream((giNxErrorStream*)Module1.@new((uint)sizeof(giNxErrorStream)), ErrorStream);
            // The allocator is fetched once and kept in the static field, so later Create calls
            // reuse it.
            if (userAllocator == null)
                userAllocator = Module1.GetUserAllocator();
            NxPhysicsSDKDesc desc;
            // The descriptor is filled by its native constructor, so the SDK is created with
            // default settings.
            Module1.NxPhysicsSDKDesc_NxPhysicsSDKDesc(&desc);
            NxSDKCreateError error;
            NxPhysicsSDK* sdk = Module1.NxCreatePhysicsSDK(34078976, userAllocator, (NxUserOutputStream*)stream, &desc, &error);
            // A failed creation leaves a code in error that is not returned; callers only see
            // null.
            if (sdk == null)
                return null;
            return new Physics(sdk);
        }

        /// <summary>
        /// Saves every object of the SDK into a new collection; Notify, when given, hears of each.
        /// </summary>
        public unsafe PhysicsCollection ExtractCollection(string CollectionID, NxuNotify Notify)
        {
            // The native string and notify object live only for this call and are freed before
            // returning.
            sbyte* CollectionID_ptr = Module1.ToNativeString(CollectionID);
            giNxuNotify* notify = Module1.NewNxuNotify(Notify, this);
            NXU.NxuPhysicsCollection* collection = Module1.NXU_extractCollectionSDK(ptr, CollectionID_ptr, (NXU_userNotify*)notify);
            Module1.DeleteNxuNotify(notify);
            Module1.delete((void*)CollectionID_ptr);
            // A null collection from NXU becomes null rather than an empty wrapper.
            return collection == null ? null : new PhysicsCollection(collection);
        }

        /// <summary>
        /// Writes every object of the SDK to Filename in the given format.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CoreDump(string Filename, NXUFileTypes Type, [MarshalAs(UnmanagedType.U1)] bool SaveDefaults, [MarshalAs(UnmanagedType.U1)] bool Cook, NxuNotify Notify)
        {
            // Same pattern as ExtractCollection: native copies are freed before the result is
            // returned.
            sbyte* Filename_ptr = Module1.ToNativeString(Filename);
            giNxuNotify* notify = Module1.NewNxuNotify(Notify, this);
            bool result = Module1.NXU_coreDump(ptr, Filename_ptr, (NXU.NXU_FileType)Type, SaveDefaults, Cook, (NXU_userNotify*)notify);
            Module1.DeleteNxuNotify(notify);
            Module1.delete((void*)Filename_ptr);
            return result;
        }

        /// <summary>
        /// Releases the SDK, after the wrappers of its scenes and meshes.
        /// </summary>
        unsafe void Physics_delete()
        {
            // The pointer is copied so it can still be released after the field is cleared; a null
            // field means the SDK was already released, so a second call does nothing.
            NxPhysicsSDK* sdk = ptr;
            if (sdk == null)
                return;
            // Relies on each Dispose unlinking its wrapper from this list, so First moves on;
            // otherwise the loop would not end.
            while (First != null)
                First.Dispose();
            DeInitLists();
            // Mesh, skeleton and height field wrappers are disposed after the scenes that may use
            // them.
            ReleaseAll(trimeshes);
            ReleaseAll(convexmeshes);
            ReleaseAll(ccdskels);
            ReleaseAll(hfields);
            ReleaseAll(clothmeshes);
            ReleaseAll(softbodymeshes);
            ptr = null;
            // Only the last live instance disposes the shared controller manager and drops the
            // debugger.
            if (--instancecount == 0)
            {
                if (controllerManager != null)
                    controllerManager.Dispose();
                controllerManager = null;
                debugger = null;
            }
            // Uses the saved local because the field was already cleared.
            Module1.NxReleasePhysicsSDK(sdk);
        }

        /// <summary>
        /// The values are copied to a list first because each Dispose may remove its own entry from
        /// the same dictionary, and changing a dictionary while enumerating it throws; Clear then
        /// drops any entries whose Dispose did not.
        /// </summary>
        static void ReleaseAll<T>(Dictionary<IntPtr, T> cache) where T : IDisposable
        {
            foreach (T item in new List<T>(cache.Values))
                item.Dispose();
            cache.Clear();
        }
    }

    public partial class Actor
    {
        /// <summary>
        /// Wraps every shape the native actor already has, in the SDK's order, with this actor as
        /// owner; an actor with 0 shapes gets an empty read-only list.
        /// </summary>
        internal unsafe Actor(Scene Scene, NxActor* ptr) : base(ptr)
        {
            Register(Scene);
            HoldUserData();
            flags = new ProxyActorFlags(ptr);
            bodyflags = new ProxyBodyFlags(ptr);
            List<Shape> shapes = new List<Shape>();
            uint count = Module1.NxActor_getNbShapes(ptr);
            NxShape** items = Module1.NxActor_getShapes(ptr);
            for (uint i = 0; i < count; i++)
                shapes.Add(Shape.Wrap(this, items[i], null));
            shapelist = new ReadOnlyCollection<Shape>(shapes);
        }

        /// <summary>
        /// Registered children are disposed first, then the proxies are dropped so they cannot
        /// reach a released actor.
        /// </summary>
        void ReleaseManaged()
        {
            while (First != null)
                First.Dispose();
            flags = null;
            bodyflags = null;
            shapelist = null;
            user = null;
        }
    }

    public partial class Shape
    {
        internal unsafe Shape(Actor actor, NxShape* ptr) : base(ptr)
        {
            Register(actor);
            HoldUserData();
            flags = new ProxyFlags(ptr);
        }

        void ReleaseManaged()
        {
            flags = null;
        }
    }

    public partial class WheelShape
    {
        /// <summary>
        /// Holds the managed target so it stays reachable while the native glue object refers to
        /// it.
        /// </summary>
        IUserWheelContactModify wheelContactModify;

        /// <summary>
        /// Called before the wheel's contacts become constraints, through a glue callback of the
        /// wrapper's native half that holds a GCHandle to this target.
        /// </summary>
        public unsafe IUserWheelContactModify WheelContactModify
        {
            get { return wheelContactModify; }
            // The old glue object is freed first, so a shape has at most one; setting null leaves
            // callback null and passes null to the native shape, which removes the hook.
            set
            {
                ReleaseUnmanaged();
                wheelContactModify = value;
                if (value != null)
                {
                    // The glue object is allocated, constructed natively, and given a root for
                    // value stored 4 bytes into it.
                    callback = (giNxUserWheelContactModify*)Module1.@new((uint)sizeof(giNxUserWheelContactModify));
                    Module1.giNxUserWheelContactModify_giNxUserWheelContactModify(callback);
                    Module1.AllocWheelContactModifyRoot((WheelContactModifyRoot*)((byte*)callback + 4), value);
                }
                // With no native shape only the managed field and glue object are kept.
                if (ptr != null)
                    Module1.NxWheelShape_setUserWheelContactModify(ptr, (NxUserWheelContactModify*)callback);
            }
        }

        void ReleaseManaged()
        {
            wheelContactModify = null;
            ReleaseUnmanaged();
        }

        /// <summary>
        /// The field is cleared before freeing, so a repeated call finds null and does nothing; the
        /// shape is detached before the root and memory are freed, so it never holds a freed
        /// callback.
        /// </summary>
        unsafe void ReleaseUnmanaged()
        {
            giNxUserWheelContactModify* p = callback;
            callback = null;
            if (p != null)
            {
                if (ptr != null)
                    Module1.NxWheelShape_setUserWheelContactModify(ptr, null);
                Module1.FreeWheelContactModifyRoot((WheelContactModifyRoot*)((byte*)p + 4));
                Module1.@delete(p);
            }
        }
    }

    public partial class Material
    {
        /// <summary>
        /// Material wrappers hold no managed proxies, so there is nothing to drop.
        /// </summary>
        void ReleaseManaged()
        {
        }
    }

    public partial class Joint
    {
        /// <summary>
        /// The descriptor the joint was created from; null for joints wrapped without one, and
        /// cleared by Destroy.
        /// </summary>
        internal JointDesc desc;

        internal unsafe Joint(Scene Scene, NxJoint* ptr, JointDesc Desc) : base(ptr)
        {
            desc = Desc;
            Register(Scene);
            HoldUserData();
            limitplanes = new ProxyLimitPlanes(ptr);
        }

        internal new unsafe NxJoint* ptr { get { return (NxJoint*)base.ptr; } }

        /// <summary>
        /// A joint NXU created: its wrapper when it has one, else a new one without a scene.
        /// </summary>
        internal static unsafe Joint Wrap(NxJoint* ptr)
        {
            // Reads the pointer stored 4 bytes into the native joint and reuses its wrapper when
            // that is a Joint; otherwise a wrapper with no scene and no descriptor is made.
            return UserDataTarget(*(void**)((byte*)ptr + 4)) as Joint ?? Wrap(null, ptr, null);
        }

        void Destroy()
        {
            if (limitplanes != null)
                limitplanes.Dispose();
            limitplanes = null;
            desc = null;
        }

        public partial class ProxyLimitPlanes
        {
            internal new unsafe NxJoint* data { get { return (NxJoint*)base.data; } }

            public partial class Enumerator
            {
                /// <summary>
                /// Counts planes returned since the last Reset; 0 means the next MoveNext restarts
                /// the native iterator.
                /// </summary>
                uint index;

                internal new unsafe NxJoint* data { get { return (NxJoint*)base.data; } }

                /// <summary>
                /// Reads the next limit plane of the joint.
                /// </summary>
                public unsafe bool MoveNext()
                {
                    NxVec3 normal;
                    float distance, restitution;
                    // Example: for a joint with 2 planes, the first call resets the iterator, the
                    // first two calls return true with index 1 then 2, and the third returns false
                    // because no planes remain.
                    if (index == 0)
                        Module1.NxJoint_resetLimitPlaneIterator(data);
                    // Short-circuit evaluation means the next plane is read only while the SDK
                    // reports more.
                    if (!Module1.NxJoint_hasMoreLimitPlanes(data) || !Module1.NxJoint_getNextLimitPlane(data, &normal, &distance, &restitution))
                        return false;
                    current = new LimitPlane(&normal, distance, restitution);
                    index++;
                    return true;
                }

                public void Reset()
                {
                    // Only the counter is zeroed; the native iterator is reset on the next
                    // MoveNext.
                    index = 0;
                }
            }
        }
    }

    public partial class TriangleMesh
    {
        /// <summary>
        /// Removes this wrapper from the owner's cache by native address so Physics no longer hands
        /// it out; a wrapper with no owner has nothing to remove.
        /// </summary>
        unsafe void UniversalDispose()
        {
            if (Owner != null)
                Owner.trimeshes.Remove((IntPtr)ptr);
        }

        public partial struct ProxyMassInformation
        {
            /// <summary>
            /// Mass, inertia tensor and centre of mass come from one native call and are converted
            /// with ToXna.
            /// </summary>
            internal unsafe ProxyMassInformation(NxTriangleMesh* mesh)
            {
                NxMat33 inertia;
                NxVec3 center;
                float mass;
                Module1.NxTriangleMesh_getMassInformation(mesh, &mass, &inertia, &center);
                m = mass;
                li = Module1.ToXna(&inertia);
                lcom = Module1.ToXna(&center);
            }
        }
    }

    public partial class ConvexMesh
    {
        /// <summary>
        /// Same cache removal as TriangleMesh, for convex meshes.
        /// </summary>
        unsafe void UniversalDispose()
        {
            if (Owner != null)
                Owner.convexmeshes.Remove((IntPtr)ptr);
        }

        public partial struct ProxyMassInformation
        {
            internal unsafe ProxyMassInformation(NxConvexMesh* mesh)
            {
                NxMat33 inertia;
                NxVec3 center;
                float mass;
                Module1.NxConvexMesh_getMassInformation(mesh, &mass, &inertia, &center);
                m = mass;
                li = Module1.ToXna(&inertia);
                lcom = Module1.ToXna(&center);
            }
        }
    }

    public partial class HeightField
    {
        unsafe void UniversalDispose()
        {
            if (Owner != null)
                Owner.hfields.Remove((IntPtr)ptr);
        }
    }

    public partial class CCDSkeleton
    {
        unsafe void UniversalDispose()
        {
            if (Owner != null)
                Owner.ccdskels.Remove((IntPtr)ptr);
        }
    }

    public partial class ClothMesh
    {
        internal unsafe NxClothMesh* data { get { return (NxClothMesh*)ptr; } }

        /// <summary>
        /// The owner may not be a Physics; the as cast then gives null and no cache is touched.
        /// </summary>
        unsafe void Destroy()
        {
            Physics physics = Owner as Physics;
            if (physics != null)
                physics.clothmeshes.Remove((IntPtr)ptr);
        }
    }

    public partial class SoftBodyMesh
    {
        internal unsafe NxSoftBodyMesh* data { get { return (NxSoftBodyMesh*)ptr; } }

        /// <summary>
        /// Same as ClothMesh.Destroy, for the soft body mesh cache.
        /// </summary>
        unsafe void Destroy()
        {
            Physics physics = Owner as Physics;
            if (physics != null)
                physics.softbodymeshes.Remove((IntPtr)ptr);
        }
    }

    public partial class SpringAndDamperEffectorDesc
    {
        /// <summary>
        /// Allocates native storage, runs the native constructor on it and sets owner, which the
        /// wrapping constructor below leaves unset.
        /// </summary>
        public unsafe SpringAndDamperEffectorDesc()
            : base((NxEffectorDesc*)Module1.NxSpringAndDamperEffectorDesc_NxSpringAndDamperEffectorDesc(NativeValue<NxSpringAndDamperEffectorDesc>.Allocate()))
        {
            owner = true;
        }

        internal unsafe SpringAndDamperEffectorDesc(NxSpringAndDamperEffectorDesc* desc) : base((NxEffectorDesc*)desc) { }
    }

    public partial class Effector
    {
        internal unsafe Effector(NxEffector* ptr) : base(ptr) { }

        internal new unsafe NxEffector* ptr
        {
            get { return (NxEffector*)base.ptr; }
        }

        /// <summary>
        /// Releases the native effector from the scene it belongs to.
        /// </summary>
        unsafe void Destroy()
        {
            // The scene is looked up from the effector itself, so no scene wrapper is needed; a
            // null pointer does nothing.
            NxEffector* p = ptr;
            if (p != null)
                Module1.NxScene_releaseEffector(Module1.NxEffector_getScene(p), p);
        }
    }

    public partial class Cloth
    {
        /// <summary>
        /// Registers with Scene, which is null for cloths made by Wrap.
        /// </summary>
        internal unsafe Cloth(Scene Scene, NxCloth* ptr) : base(ptr)
        {
            Register(Scene);
            HoldUserData();
        }

        /// <summary>
        /// A cloth NXU created: its wrapper when it has one, else a new one without a scene.
        /// </summary>
        internal static unsafe Cloth Wrap(NxCloth* ptr)
        {
            // The conditional binds looser than ??, so a null ptr gives null, otherwise the
            // wrapper found through the pointer 4 bytes in, or a new Cloth with no scene.
            return ptr == null ? null : UserDataTarget(*(void**)((byte*)ptr + 4)) as Cloth ?? new Cloth(null, ptr);
        }

        /// <summary>
        /// Attaches the cloth to the actor's core: it tears off once the impulse passes
        /// ImpulseThreshold, and keeps within MaxDeformationDistance of the core.
        /// </summary>
        public unsafe void AttachToCore(Actor Actor, float ImpulseThreshold, float PenetrationDepth, float MaxDeformationDistance)
        {
            // A null Actor passes a null native actor.
            Module1.NxCloth_attachToCore(ptr, Actor == null ? null : Actor.ptr, ImpulseThreshold, PenetrationDepth, MaxDeformationDistance);
        }

        /// <summary>
        /// Writes the cloth's state into Stream; with Permute, the SDK's internal vertex order.
        /// </summary>
        public unsafe void SaveStateToStream(Stream Stream, [MarshalAs(UnmanagedType.U1)] bool Permute)
        {
            // The native stream adapter over Stream is freed in finally, even when saving throws.
            giNxStream* stream = Module1.NewNxStream(Stream);
            try
            {
                Module1.NxCloth_saveStateToStream(ptr, (NxStream*)stream, Permute);
            }
            finally
            {
                Module1.DeleteNxStream(stream);
            }
        }

        /// <summary>
        /// Each proxy is deleted and cleared, so a second call skips them.
        /// </summary>
        void CustomDtor()
        {
            if (proxyGroupsMask != null)
                proxyGroupsMask.DeleteSelf();
            proxyGroupsMask = null;
            if (proxyMeshData != null)
                proxyMeshData.DeleteSelf();
            proxyMeshData = null;
        }
    }

    public partial class SoftBody
    {
        internal unsafe SoftBody(Scene Scene, NxSoftBody* ptr) : base(ptr)
        {
            Register(Scene);
            HoldUserData();
        }

        /// <summary>
        /// Writes the soft body's state into Stream; with Permute, the SDK's internal vertex order.
        /// </summary>
        public unsafe void SaveStateToStream(Stream Stream, [MarshalAs(UnmanagedType.U1)] bool Permute)
        {
            // Same as Cloth.SaveStateToStream, for soft bodies.
            giNxStream* stream = Module1.NewNxStream(Stream);
            try
            {
                Module1.NxSoftBody_saveStateToStream(ptr, (NxStream*)stream, Permute);
            }
            finally
            {
                Module1.DeleteNxStream(stream);
            }
        }

        /// <summary>
        /// Like Cloth.CustomDtor, plus the split pair proxy.
        /// </summary>
        void DeleteProxyObjects()
        {
            if (proxyGroupsMask != null)
                proxyGroupsMask.DeleteSelf();
            proxyGroupsMask = null;
            if (proxyMeshData != null)
                proxyMeshData.DeleteSelf();
            proxyMeshData = null;
            if (proxySplitPairData != null)
                proxySplitPairData.DeleteSelf();
            proxySplitPairData = null;
        }
    }

    public partial class Fluid
    {
        /// <summary>
        /// Every emitter the native fluid already has is wrapped and registered with this fluid, in
        /// the SDK's order.
        /// </summary>
        internal unsafe Fluid(Scene Scene, NxFluid* ptr) : base(ptr)
        {
            Register(Scene);
            HoldUserData();
            List<FluidEmitter> emitters = new List<FluidEmitter>();
            uint count = Module1.NxFluid_getNbEmitters(ptr);
            NxFluidEmitter** items = Module1.NxFluid_getEmitters(ptr);
            for (uint i = 0; i < count; i++)
                emitters.Add(new FluidEmitter(this, items[i]));
            emitterlist = new ReadOnlyCollection<FluidEmitter>(emitters);
        }

        internal new unsafe NxFluid* ptr { get { return (NxFluid*)base.ptr; } }

        /// <summary>
        /// The wrapper of a fluid: the one its userData holds, or a new one in Scene.
        /// </summary>
        internal static unsafe Fluid Wrap(NxFluid* ptr, Scene Scene)
        {
            // A null pointer gives null, not a wrapper.
            if (ptr == null)
                return null;
            Fluid fluid = UserDataTarget(*(void**)((byte*)ptr + 4)) as Fluid;
            return fluid ?? new Fluid(Scene, ptr);
        }

        /// <summary>
        /// Emitters are disposed before the proxies are deleted; each field is cleared, so a
        /// repeated call finds null and skips it.
        /// </summary>
        void DisposeSelf()
        {
            if (emitterlist != null)
                foreach (FluidEmitter emitter in emitterlist)
                    emitter.Dispose();
            emitterlist = null;
            proxyFlags = null;
            if (proxyParticleWriteData != null) proxyParticleWriteData.DeleteSelf();
            if (proxyParticleDeletionIDWriteData != null) proxyParticleDeletionIDWriteData.DeleteSelf();
            if (proxyParticleCreationIDWriteData != null) proxyParticleCreationIDWriteData.DeleteSelf();
            if (proxyFluidPacketData != null) proxyFluidPacketData.DeleteSelf();
            if (proxyGroupsMask != null) proxyGroupsMask.DeleteSelf();
            proxyParticleWriteData = null;
            proxyParticleDeletionIDWriteData = proxyParticleCreationIDWriteData = null;
            proxyFluidPacketData = null;
            proxyGroupsMask = null;
        }
    }

    public partial class FluidEmitter
    {
        /// <summary>
        /// The emitter flags (NxFluidEmitterFlag) as FluidEmitter.Flags shows them.
        /// </summary>
        [Flags]
        public enum FluidEmitterFlag : int
        {
            /// <summary>
            /// Values are single bits and may be combined; bit 1 has no member.
            /// </summary>
            Visualization = (1 << 0),
            ForceOnBody = (1 << 2),
            AddBodyVelocity = (1 << 3),
            Enabled = (1 << 4),
        }

        internal unsafe FluidEmitter(Fluid Fluid, NxFluidEmitter* ptr) : base(ptr)
        {
            Register(Fluid);
            HoldUserData();
        }

        void DisposeManagedResources()
        {
            proxyFlags = null;
        }
    }

    public partial class ForceField
    {
        /// <summary>
        /// Unlike scene-owned wrappers, the force field calls no Register here.
        /// </summary>
        internal unsafe ForceField(NxForceField* ptr) : base(ptr)
        {
            HoldUserData();
        }

        internal new unsafe NxForceField* ptr { get { return (NxForceField*)base.ptr; } }

        void OnDispose()
        {
            if (proxyGroupsMask != null)
                proxyGroupsMask.DeleteSelf();
            proxyGroupsMask = null;
        }
    }

    public partial class ForceFieldLinearKernel
    {
        /// <summary>
        /// The kernel pointer is passed as its base kernel type and the wrapper registers with
        /// Scene.
        /// </summary>
        internal unsafe ForceFieldLinearKernel(Scene Scene, NxForceFieldLinearKernel* ptr) : base((NxForceFieldKernel*)ptr)
        {
            Register(Scene);
            HoldUserData();
        }

        void OnDispose()
        {
        }
    }

    public partial class ForceFieldShapeGroup
    {
        internal unsafe ForceFieldShapeGroup(NxForceFieldShapeGroup* ptr) : base(ptr)
        {
            HoldUserData();
        }

        /// <summary>
        /// The shape groups of a force field, read from the SDK when asked for.
        /// </summary>
        internal static unsafe IEnumerableWithCount<ForceFieldShapeGroup> Create(ForceField field)
        {
            // The iterator is reset so the list starts at the first group and is read until null;
            // each group reuses the wrapper its userData holds, else gets a new one with no owner.
            // The result is a snapshot; later changes are not reflected.
            List<ForceFieldShapeGroup> groups = new List<ForceFieldShapeGroup>();
            Module1.NxForceField_resetShapeGroupsIterator(field.ptr);
            for (NxForceFieldShapeGroup* group = Module1.NxForceField_getNextShapeGroup(field.ptr); group != null; group = Module1.NxForceField_getNextShapeGroup(field.ptr))
                groups.Add(UserDataTarget(group->userData) as ForceFieldShapeGroup ?? Wrap(null, group));
            return new ListWithCount<ForceFieldShapeGroup>(groups);
        }

        void DisposeShapes()
        {
            // Relies on each shape's Dispose unlinking it from this group, so First moves on.
            while (First != null)
                First.Dispose();
        }
    }

    public partial class ForceFieldShape
    {
        internal unsafe ForceFieldShape(NxForceFieldShape* ptr) : base(ptr)
        {
            HoldUserData();
        }

        /// <summary>
        /// The shapes of a shape group, read from the SDK when asked for.
        /// </summary>
        internal static unsafe IEnumerableWithCount<ForceFieldShape> Create(ForceFieldShapeGroup group)
        {
            List<ForceFieldShape> shapes = new List<ForceFieldShape>();
            Module1.NxForceFieldShapeGroup_resetShapesIterator(group.ptr);
            for (NxForceFieldShape* shape = Module1.NxForceFieldShapeGroup_getNextShape(group.ptr); shape != null; shape = Module1.NxForceFieldShapeGroup_getNextShape(group.ptr))
            {
                // A new wrapper is registered with the group, so DisposeShapes will dispose it; an
                // existing wrapper is reused as is.
                ForceFieldShape wrapper = UserDataTarget(*(void**)((byte*)shape + 4)) as ForceFieldShape;
                if (wrapper == null)
                {
                    wrapper = Wrap(shape);
                    wrapper.Register(group);
                }
                shapes.Add(wrapper);
            }
            return new ListWithCount<ForceFieldShape>(shapes);
        }

        void UniversalDispose()
        {
        }
    }

    public partial class Controller
    {
        unsafe void UniversalDispose()
        {
            // The native controller is released only while the manager, the controller and the
            // manager's native object all remain; the hit report callback is deleted either way
            // and the field cleared.
            ControllerManager manager = Owner;
            NxController* p = ptr;
            if (manager != null && p != null && manager.data != null)
                Module1.NxControllerManager_releaseController(manager.data, p);
            Module1.DeleteControllerHitReport(callbackptr);
            callbackptr = null;
        }

        void UnsafeDispose()
        {
        }
    }

    public partial class BoxController
    {
        internal unsafe BoxController(ControllerManager manager, Scene scene, NxController* ptr, BoxControllerDesc desc)
            : base(manager, scene, ptr)
        {
            // userData is copied from the descriptor, and the callback is taken from it and held
            // in callbackptr, which UniversalDispose deletes.
            userData = desc.userData;
            callbackptr = desc.TakeCallback();
        }
    }

    public partial class CapsuleController
    {
        internal unsafe CapsuleController(ControllerManager manager, Scene scene, NxController* ptr, CapsuleControllerDesc desc)
            : base(manager, scene, ptr)
        {
            userData = desc.userData;
            callbackptr = desc.TakeCallback();
        }
    }

    /// <summary>
    /// The controller manager's calls that the wrapper writes out: creating a controller from its
    /// descriptor, and pointing a descriptor at a hit report callback.
    /// </summary>
    internal static unsafe class NativeManager
    {
        internal static CapsuleController CreateCapsuleController(ControllerManager manager, Scene scene, CapsuleControllerDesc desc)
        {
            // A null result from the manager gives null and no wrapper is built.
            NxController* p = Module1.NxControllerManager_createController(manager.data, scene.ptr, (NxControllerDesc*)desc.data);
            return p == null ? null : new CapsuleController(manager, scene, p, desc);
        }

        internal static BoxController CreateBoxController(ControllerManager manager, Scene scene, BoxControllerDesc desc)
        {
            NxController* p = Module1.NxControllerManager_createController(manager.data, scene.ptr, (NxControllerDesc*)desc.data);
            return p == null ? null : new BoxController(manager, scene, p, desc);
        }

        /// <summary>
        /// Delegates to the descriptor, which holds the callback until a controller created from it
        /// takes it.
        /// </summary>
        internal static void SetBoxControllerCallback(IUserControllerHitReport report, BoxControllerDesc desc)
        {
            desc.SetCallback(report);
        }

        internal static void SetCapsuleControllerCallback(IUserControllerHitReport report, CapsuleControllerDesc desc)
        {
            desc.SetCallback(report);
        }
    }
}

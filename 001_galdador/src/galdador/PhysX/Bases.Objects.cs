using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    /// Root of the wrappers over SDK objects (actors, shapes, joints, meshes, ...): the native
    /// pointer and the owner the object lives in. The SDK object belongs to the SDK; Dispose
    /// only forgets it. An object whose native class carries userData (the 4-byte slot after the
    /// virtual table) stores a GCHandle to its wrapper there, so that native callbacks find the
    /// wrapper again.
    /// </summary>
    public abstract unsafe class NativeObject<T, TOwner> : IDisposable where T : unmanaged where TOwner : class
    {
        internal T* ptr;
        internal TOwner Owner;
        internal GCHandle userDataHandle;

        internal NativeObject(T* ptr)
        {
            this.ptr = ptr;
        }

        internal virtual void Register(TOwner Owner)
        {
            this.Owner = Owner;
        }

        /// <summary>
        /// Points the native object's userData at this wrapper.
        /// </summary>
        internal void HoldUserData()
        {
            userDataHandle = GCHandle.Alloc(this);
            *(void**)((byte*)ptr + 4) = (void*)GCHandle.ToIntPtr(userDataHandle);
        }

        /// <summary>
        /// The wrapper a native userData slot holds, or null.
        /// </summary>
        internal static object UserDataTarget(void* userData)
        {
            if (userData == null)
                return null;
            return GCHandle.FromIntPtr(new IntPtr(userData)).Target;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (userDataHandle.IsAllocated)
            {
                if (ptr != null)
                    *(void**)((byte*)ptr + 4) = null;
                userDataHandle.Free();
            }
            ptr = null;
            Owner = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeObject()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// An object in its owner's doubly linked list of wrappers, which starts at a field of the
    /// owner (OwnerFirst): registering puts the object at the head, disposing unlinks it.
    /// </summary>
    public abstract unsafe class ListedObject<T, TOwner, TLink> : NativeObject<T, TOwner>
        where T : unmanaged where TOwner : class where TLink : ListedObject<T, TOwner, TLink>
    {
        internal TLink Next, Previous;

        internal ListedObject(T* ptr) : base(ptr) { }

        internal abstract ref TLink OwnerFirst(TOwner owner);

        internal override void Register(TOwner Owner)
        {
            base.Register(Owner);
            Next = OwnerFirst(Owner);
            if (Next != null)
                Next.Previous = (TLink)this;
            OwnerFirst(Owner) = (TLink)this;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing && Owner != null)
            {
                if (Previous != null) Previous.Next = Next; else OwnerFirst(Owner) = Next;
                if (Next != null) Next.Previous = Previous;
                Next = Previous = null;
            }
            base.Dispose(disposing);
        }
    }

    #region Objects of Physics

    /// <summary>
    /// A scene in its Physics' list of scenes (Physics.First).
    /// </summary>
    public abstract unsafe class ObjectLink : ListedObject<NxScene, Physics, ObjectLink>
    {
        internal ObjectLink(NxScene* ptr) : base(ptr) { }

        internal override ref ObjectLink OwnerFirst(Physics owner) { return ref owner.First; }
    }

    /// <summary>
    /// Base of TriangleMesh. The Physics keeps its meshes by native pointer.
    /// </summary>
    public abstract unsafe class TriangleMeshBase : NativeObject<NxTriangleMesh, Physics>
    {
        internal TriangleMeshBase(NxTriangleMesh* data) : base(data) { }
        internal NxTriangleMesh* data { get { return ptr; } }
    }

    /// <summary>
    /// Base of ConvexMesh.
    /// </summary>
    public abstract unsafe class ConvexMeshBase : NativeObject<NxConvexMesh, Physics>
    {
        internal ConvexMeshBase(NxConvexMesh* data) : base(data) { }
        internal NxConvexMesh* data { get { return ptr; } }
    }

    /// <summary>
    /// Base of HeightField.
    /// </summary>
    public abstract unsafe class HeightFieldBase : NativeObject<NxHeightField, Physics>
    {
        internal HeightFieldBase(NxHeightField* data) : base(data) { }
        internal NxHeightField* data { get { return ptr; } }
    }

    /// <summary>
    /// Base of CCDSkeleton.
    /// </summary>
    public abstract unsafe class CCDSkeletonBase : NativeObject<NxCCDSkeleton, Physics>
    {
        internal CCDSkeletonBase(NxCCDSkeleton* data) : base(data) { }
        internal NxCCDSkeleton* data { get { return ptr; } }
    }

    /// <summary>
    /// Base of ClothMesh, SoftBodyMesh, EffectorDesc and Effector: one native pointer of the
    /// derived class' type and the object it belongs to (the Physics of a mesh, the Scene of an
    /// effector).
    /// </summary>
    public abstract unsafe class DisposableAdapter : NativeObject<byte, object>
    {
        /// <summary>
        /// Set for a descriptor the wrapper allocated, which it deletes with itself.
        /// </summary>
        internal bool owner;

        internal DisposableAdapter(void* pointer) : base((byte*)pointer) { }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            byte* p = ptr;
            base.Dispose(disposing);
            if (owner && p != null)
                Module1.@delete(p);
            owner = false;
        }
    }

    /// <summary>
    /// Base of Physics.ProxyParameters: the SDK whose parameters it reads.
    /// </summary>
    public abstract unsafe class NativeProxy
    {
        internal NxPhysicsSDK* ptr;

        internal NativeProxy(NxPhysicsSDK* ptr)
        {
            this.ptr = ptr;
        }
    }

    /// <summary>
    /// Base of RemoteDebugger.
    /// </summary>
    public abstract unsafe class RemoteDebuggerBase : NativeObject<NxRemoteDebugger, Physics>
    {
        internal RemoteDebuggerBase(NxRemoteDebugger* ptr) : base(ptr) { }

        /// <summary>
        /// Connects to the remote debugger at Host and Port and sends it every kind of event.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Connect(string Host, int Port)
        {
            sbyte* host = Module1.ToNativeString(Host);
            try
            {
                Module1.NxRemoteDebugger_connect(ptr, host, (uint)Port, 0xffffffff);
                return Module1.NxRemoteDebugger_isConnected(ptr);
            }
            finally
            {
                Module1.delete(host);
            }
        }
    }

    #endregion

    #region Objects of a Scene

    /// <summary>
    /// Base of Actor.
    /// </summary>
    public abstract unsafe class Tracked : NativeObject<NxActor, Scene>
    {
        internal Tracked(NxActor* ptr) : base(ptr) { }

        internal static Actor CastUserDataOrNull(void* userData)
        {
            return UserDataTarget(userData) as Actor;
        }
    }

    /// <summary>
    /// Base of Material.
    /// </summary>
    public abstract unsafe class MaterialBase : NativeObject<NxMaterial, Scene>
    {
        internal MaterialBase(NxMaterial* ptr) : base(ptr) { }
    }

    /// <summary>
    /// Base of Joint and ForceField (SDK objects of a Scene) and of FluidDesc (a descriptor the
    /// wrapper owns: a new one, or a copy of another).
    /// </summary>
    public abstract unsafe class DisposableObject : NativeObject<byte, Scene>
    {
        internal bool owner;

        internal DisposableObject(void* ptr) : base((byte*)ptr) { }

        internal DisposableObject()
            : base((byte*)Module1.NxFluidDesc_NxFluidDesc(NativeValue<NxFluidDesc>.Allocate()))
        {
            owner = true;
        }

        internal DisposableObject(NxFluidDesc* original) : this()
        {
            Module1.CopyFluidDesc((NxFluidDesc*)ptr, original);
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            byte* p = ptr;
            base.Dispose(disposing);
            if (owner && p != null)
            {
                Module1.NxFluidEmitterDescArray_dtor((NxFluidEmitterDescArray*)(p + 336));
                Module1.@delete(p);
            }
            owner = false;
        }
    }

    /// <summary>
    /// Base of Fluid.
    /// </summary>
    public abstract unsafe class DisposableObjectWithOwner<TOwner> : NativeObject<byte, TOwner> where TOwner : class
    {
        internal DisposableObjectWithOwner(void* ptr) : base((byte*)ptr) { }
    }

    /// <summary>
    /// A fluid emitter in its Fluid's list (Fluid.First).
    /// </summary>
    public abstract unsafe class Tree : ListedObject<NxFluidEmitter, Fluid, Tree>
    {
        internal Tree(NxFluidEmitter* ptr) : base(ptr) { }

        internal override ref Tree OwnerFirst(Fluid owner) { return ref owner.First; }
    }

    /// <summary>
    /// Base of FluidEmitter.
    /// </summary>
    public abstract unsafe class WrapperObject : Tree
    {
        internal WrapperObject(NxFluidEmitter* ptr) : base(ptr) { }
    }

    /// <summary>
    /// Base of ForceFieldKernel.
    /// </summary>
    public abstract unsafe class UserDataCarrier : NativeObject<NxForceFieldKernel, Scene>
    {
        internal UserDataCarrier(NxForceFieldKernel* ptr) : base(ptr) { }

        internal static ForceFieldKernel CastUserDataOrNull(void* userData)
        {
            return UserDataTarget(userData) as ForceFieldKernel;
        }

        internal static ForceFieldKernel CastUserDataOrNull(int userData)
        {
            return UserDataTarget((void*)userData) as ForceFieldKernel;
        }
    }

    /// <summary>
    /// Base of ForceFieldShapeGroup.
    /// </summary>
    public abstract unsafe class ForceFieldShapeGroupBase : NativeObject<NxForceFieldShapeGroup, Scene>
    {
        internal ForceFieldShapeGroupBase(NxForceFieldShapeGroup* ptr) : base(ptr) { }
    }

    /// <summary>
    /// A force field shape in its group's list (ForceFieldShapeGroup.First).
    /// </summary>
    public abstract unsafe class ListedForceFieldShape : ListedObject<NxForceFieldShape, ForceFieldShapeGroup, ListedForceFieldShape>
    {
        internal ListedForceFieldShape(NxForceFieldShape* ptr) : base(ptr) { }

        internal override ref ListedForceFieldShape OwnerFirst(ForceFieldShapeGroup owner) { return ref owner.First; }
    }

    /// <summary>
    /// Base of ForceFieldShape.
    /// </summary>
    public abstract unsafe class ForceFieldShapeBase : ListedForceFieldShape
    {
        internal ForceFieldShapeBase(NxForceFieldShape* ptr) : base(ptr) { }
    }

    /// <summary>
    /// Base of Cloth.
    /// </summary>
    public abstract unsafe class ClothBase : NativeObject<NxCloth, Scene>
    {
        internal ClothBase(NxCloth* ptr) : base(ptr) { }
    }

    /// <summary>
    /// Base of SoftBody.
    /// </summary>
    public abstract unsafe class SoftBodyBase : NativeObject<NxSoftBody, Scene>
    {
        internal SoftBodyBase(NxSoftBody* ptr) : base(ptr) { }
    }

    /// <summary>
    /// Base of SceneQuery: the NxSceneQuery its scene created.
    /// </summary>
    public abstract unsafe class SceneQueryBase : NativeObject<NxSceneQuery, Scene>
    {
        internal SceneQueryBase(NxSceneQuery* ptr) : base(ptr) { }
    }

    /// <summary>
    /// Base of SweepQueryHits: the native block that counts the hits.
    /// </summary>
    public abstract unsafe class SweepQueryHitsBase : NativeObject<NativeSweepQueryHits, SceneQuery>
    {
        internal SweepQueryHitsBase() : base(null) { }
    }

    #endregion

    #region Objects of an Actor

    /// <summary>
    /// A shape in its Actor's list (Actor.First).
    /// </summary>
    public abstract unsafe class ByID : ListedObject<NxShape, Actor, ByID>
    {
        internal ByID(NxShape* ptr) : base(ptr) { }

        internal override ref ByID OwnerFirst(Actor owner) { return ref owner.First; }
    }

    /// <summary>
    /// Base of Shape.
    /// </summary>
    public abstract unsafe class Proxy : ByID
    {
        internal Proxy(NxShape* ptr) : base(ptr) { }

        internal static Shape CastUserDataOrNull(void* userData)
        {
            return UserDataTarget(userData) as Shape;
        }
    }

    #endregion

    #region Character controllers

    /// <summary>
    /// A controller in its manager's list (ControllerManager.First).
    /// </summary>
    public abstract unsafe class ControllerListNode : ListedObject<NxController, ControllerManager, ControllerListNode>
    {
        internal ControllerListNode(NxController* ptr) : base(ptr) { }

        internal override ref ControllerListNode OwnerFirst(ControllerManager owner) { return ref owner.First; }
    }

    /// <summary>
    /// Base of Controller.
    /// </summary>
    public abstract unsafe class ControllerBase : ControllerListNode
    {
        internal ControllerBase(NxController* ptr) : base(ptr) { }
        internal NxController* data { get { return ptr; } }
    }

    /// <summary>
    /// Base of ControllerManager.
    /// </summary>
    public abstract unsafe class ControllerManagerBase : IDisposable
    {
        internal NxControllerManager* data;

        internal ControllerManagerBase(NxControllerManager* data)
        {
            this.data = data;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            data = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ControllerManagerBase()
        {
            Dispose(false);
        }
    }

    #endregion

    #region Flag proxies

    /// <summary>
    /// Base of Actor.ProxyActorFlags and Actor.ProxyBodyFlags: the actor whose flags they show.
    /// </summary>
    public abstract unsafe class BitFlags
    {
        internal NxActor* data;

        internal BitFlags(NxActor* data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// Base of Shape.ProxyFlags: the shape whose flags it shows.
    /// </summary>
    public abstract unsafe class ShapeBitFlags
    {
        internal NxShape* data;

        internal ShapeBitFlags(NxShape* data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// Base of FluidEmitter.ProxyFlags: the emitter whose TFlag flags it shows.
    /// </summary>
    public abstract unsafe class ProxyBits<TFlag>
    {
        internal void* data;

        internal ProxyBits(void* data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// Base of the small views over an SDK object (Joint.ProxyLimitPlanes and its enumerator,
    /// Fluid.ProxyFlags); the view holds the object's pointer and nothing to release.
    /// </summary>
    public abstract unsafe class ProxyObject : IDisposable
    {
        internal void* data;

        internal ProxyObject(void* data)
        {
            this.data = data;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            data = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    #endregion
}

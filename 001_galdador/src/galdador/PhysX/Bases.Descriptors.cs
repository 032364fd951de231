using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    /// Root of the descriptor and value wrappers: one native value of type T. The value is either
    /// owned (allocated with the C runtime's operator new and deleted with the wrapper) or
    /// borrowed (a field of a native descriptor or object that something else owns, so the
    /// wrapper only forgets the pointer). OnChanged, when set, is raised by the setters of a
    /// borrowed value so that its owner can push the change on.
    /// </summary>
    public abstract unsafe class NativeValue<T> : IDisposable where T : unmanaged
    {
        public delegate void ChangedDelegate(T* data);

        internal T* data;
        internal ChangedDelegate OnChanged;
        internal bool owner;

        /// <summary>
        /// Borrows data.
        /// </summary>
        internal NativeValue(ChangedDelegate OnChanged, T* data)
        {
            this.OnChanged = OnChanged;
            this.data = data;
        }

        /// <summary>
        /// Owns a copy of original, member by member as the SDK's descriptors copy.
        /// </summary>
        internal NativeValue(T* original)
        {
            data = Allocate();
            *data = *original;
            owner = true;
        }

        /// <summary>
        /// Owns a new zeroed value; a derived constructor runs the native constructor on it.
        /// </summary>
        internal NativeValue()
        {
            data = Allocate();
            owner = true;
        }

        internal static T* Allocate()
        {
            T* p = (T*)Module1.@new((uint)sizeof(T));
            *p = default(T);
            return p;
        }

        /// <summary>
        /// Releases the wrapper; a proxy over a field of its parent is released this way when
        /// the parent goes.
        /// </summary>
        internal void DeleteSelf()
        {
            Dispose();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            T* p = data;
            data = null;
            OnChanged = null;
            if (owner && p != null)
                Module1.@delete(p);
            owner = false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeValue()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// A value that reports its changes (SpringDesc, MotorDesc, JointLimitDesc).
    /// </summary>
    public abstract unsafe class ChangableValue<T> : NativeValue<T> where T : unmanaged
    {
        internal ChangableValue(ChangedDelegate OnChanged, T* data) : base(OnChanged, data) { }
        internal ChangableValue(T* original) : base(original) { }
    }

    /// <summary>
    /// A small descriptor that reports its changes (GroupsMask).
    /// </summary>
    public abstract unsafe class Desc<T> : NativeValue<T> where T : unmanaged
    {
        internal Desc(ChangedDelegate OnChanged, T* data) : base(OnChanged, data) { }
        internal Desc(T* original) : base(original) { }
    }

    /// <summary>
    /// A value that stands alone or inside a joint descriptor (JointLimitSoftDesc). A new one is
    /// zeroed, which is what the native constructor of its one use, NxJointLimitSoftDesc, sets.
    /// </summary>
    public abstract unsafe class CommonValue<T> : NativeValue<T> where T : unmanaged
    {
        internal CommonValue() { }
        internal CommonValue(T* original) : base(original) { }
        internal CommonValue(ChangedDelegate OnChanged, T* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// A part of a wheel descriptor that reports its changes (TireFunctionDesc).
    /// </summary>
    public abstract unsafe class NxProxyObject<T> : NativeValue<T> where T : unmanaged
    {
        internal NxProxyObject(ChangedDelegate OnChanged, T* data) : base(OnChanged, data) { }
        internal NxProxyObject(T* original) : base(original) { }
    }

    /// <summary>
    /// Base of JointLimitPairDesc.
    /// </summary>
    public abstract unsafe class UnknownObject : NativeValue<NxJointLimitPairDesc>
    {
        internal UnknownObject(ChangedDelegate OnChanged, NxJointLimitPairDesc* data) : base(OnChanged, data) { }
        internal UnknownObject(NxJointLimitPairDesc* original) : base(original) { }
    }

    /// <summary>
    /// Base of JointLimitSoftPairDesc.
    /// </summary>
    public abstract unsafe class TransientJointLimitSoftPairObject : NativeValue<NxJointLimitSoftPairDesc>
    {
        internal TransientJointLimitSoftPairObject()
        {
            Module1.NxJointLimitSoftPairDesc_NxJointLimitSoftPairDesc(data);
        }
        internal TransientJointLimitSoftPairObject(NxJointLimitSoftPairDesc* original) : base(original) { }
        internal TransientJointLimitSoftPairObject(ChangedDelegate OnChanged, NxJointLimitSoftPairDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of JointDriveDesc.
    /// </summary>
    public abstract unsafe class NxObject : NativeValue<NxJointDriveDesc>
    {
        internal NxObject()
        {
            Module1.NxJointDriveDesc_NxJointDriveDesc(data);
        }
        internal NxObject(NxJointDriveDesc* original) : base(original) { }
        internal NxObject(ChangedDelegate OnChanged, NxJointDriveDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of BodyDesc.
    /// </summary>
    public abstract unsafe class TransientObject : NativeValue<NxBodyDesc>
    {
        internal TransientObject()
        {
            Module1.NxBodyDesc_NxBodyDesc(data);
        }
        internal TransientObject(NxBodyDesc* original) : base(original) { }
        internal TransientObject(ChangedDelegate OnChanged, NxBodyDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of MaterialDesc.
    /// </summary>
    public abstract unsafe class DescBase : NativeValue<NxMaterialDesc>
    {
        internal DescBase()
        {
            Module1.NxMaterialDesc_NxMaterialDesc(data);
        }
        internal DescBase(NxMaterialDesc* original) : base(original) { }
        internal DescBase(ChangedDelegate OnChanged, NxMaterialDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ActorDesc. The shapes array of an owned descriptor is destroyed with it.
    /// </summary>
    public abstract unsafe class NxObjectDesc : NativeValue<NxActorDesc>
    {
        internal NxObjectDesc()
        {
            Module1.NxActorDesc_NxActorDesc(data);
        }
        internal NxObjectDesc(ChangedDelegate OnChanged, NxActorDesc* data) : base(OnChanged, data) { }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (owner && data != null)
                Module1.NxShapeDescArray_dtor(&data->Shapes);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Base of SceneDesc.
    /// </summary>
    public abstract unsafe class SceneDescBase : NativeValue<NxSceneDesc>
    {
        internal SceneDescBase()
        {
            Module1.NxSceneDesc_NxSceneDesc(data);
        }
        internal SceneDescBase(ChangedDelegate OnChanged, NxSceneDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ShapeDesc: the shape descriptor a derived descriptor allocates or wraps.
    /// </summary>
    public abstract unsafe class ShapeDescBase : NativeValue<NxShapeDesc>
    {
        internal ShapeDescBase(void* data) : base(null, (NxShapeDesc*)data) { }
    }

    /// <summary>
    /// Base of JointDesc: the joint descriptor a derived descriptor allocates or wraps.
    /// </summary>
    public abstract unsafe class JointDescBase : NativeValue<NxJointDesc>
    {
        internal JointDescBase(NxJointDesc* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of JointDesc.ProxyActor: one side of a joint descriptor.
    /// </summary>
    public abstract unsafe class ProxyActorBase : NativeValue<NxJointDesc>
    {
        internal ProxyActorBase(NxJointDesc* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of HeightFieldDesc.
    /// </summary>
    public abstract unsafe class Shared : NativeValue<NxHeightFieldDesc>
    {
        internal Shared()
        {
            Module1.NxHeightFieldDesc_NxHeightFieldDesc(data);
        }
        internal Shared(NxHeightFieldDesc* original) : base(original) { }
        internal Shared(ChangedDelegate OnChanged, NxHeightFieldDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of SimpleTriangleMesh and the mesh descriptors built on it.
    /// </summary>
    public abstract unsafe class SimpleTriangleMeshBase : NativeValue<NxSimpleTriangleMesh>
    {
        internal SimpleTriangleMeshBase()
        {
            Module1.NxSimpleTriangleMesh_NxSimpleTriangleMesh(data);
        }
        internal SimpleTriangleMeshBase(NxSimpleTriangleMesh* original) : base(original) { }
        internal SimpleTriangleMeshBase(ChangedDelegate OnChanged, NxSimpleTriangleMesh* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ConvexMeshDesc.
    /// </summary>
    public abstract unsafe class ConvexMeshDescBase : NativeValue<NxConvexMeshDesc>
    {
        internal ConvexMeshDescBase()
        {
            Module1.NxConvexMeshDesc_NxConvexMeshDesc(data);
        }
        internal ConvexMeshDescBase(ChangedDelegate OnChanged, NxConvexMeshDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of SoftBodyMeshDesc.
    /// </summary>
    public abstract unsafe class NxDisposable : NativeValue<NxSoftBodyMeshDesc>
    {
        internal NxDisposable()
        {
            Module1.NxSoftBodyMeshDesc_NxSoftBodyMeshDesc(data);
        }
        internal NxDisposable(NxSoftBodyMeshDesc* original) : base(original) { }
        internal NxDisposable(ChangedDelegate OnChanged, NxSoftBodyMeshDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ClothDesc.
    /// </summary>
    public abstract unsafe class ClothDescBase : NativeValue<NxClothDesc>
    {
        internal ClothDescBase()
        {
            Module1.NxClothDesc_NxClothDesc(data);
        }
        internal ClothDescBase(NxClothDesc* original) : base(original) { }
        internal ClothDescBase(ChangedDelegate OnChanged, NxClothDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of SoftBodyDesc.
    /// </summary>
    public abstract unsafe class SoftBodyDescBase : NativeValue<NxSoftBodyDesc>
    {
        internal SoftBodyDescBase()
        {
            Module1.NxSoftBodyDesc_NxSoftBodyDesc(data);
        }
        internal SoftBodyDescBase(NxSoftBodyDesc* original) : base(original) { }
        internal SoftBodyDescBase(ChangedDelegate OnChanged, NxSoftBodyDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of MeshData.
    /// </summary>
    public abstract unsafe class DataContainer : NativeValue<NxMeshData>
    {
        internal DataContainer(NxMeshData* original) : base(original) { }
        internal DataContainer(ChangedDelegate OnChanged, NxMeshData* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ParticleData.
    /// </summary>
    public abstract unsafe class ParticleDataBase : NativeValue<NxParticleData>
    {
        internal ParticleDataBase(NxParticleData* original) : base(original) { }
        internal ParticleDataBase(ChangedDelegate OnChanged, NxParticleData* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of SoftBodySplitPairData.
    /// </summary>
    public abstract unsafe class ObjectData : NativeValue<NxSoftBodySplitPairData>
    {
        internal ObjectData(NxSoftBodySplitPairData* original) : base(original) { }
        internal ObjectData(ChangedDelegate OnChanged, NxSoftBodySplitPairData* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ForceFieldDesc.
    /// </summary>
    public abstract unsafe class ForceFieldDescBase : NativeValue<NxForceFieldDesc>
    {
        internal ForceFieldDescBase()
        {
            Module1.NxForceFieldDesc_NxForceFieldDesc(data);
        }
        internal ForceFieldDescBase(ChangedDelegate OnChanged, NxForceFieldDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ForceFieldShapeGroupDesc.
    /// </summary>
    public abstract unsafe class ForceFieldShapeGroupDescBase : NativeValue<NxForceFieldShapeGroupDesc>
    {
        internal ForceFieldShapeGroupDescBase()
        {
            Module1.NxForceFieldShapeGroupDesc_NxForceFieldShapeGroupDesc(data);
        }
        internal ForceFieldShapeGroupDescBase(ChangedDelegate OnChanged, NxForceFieldShapeGroupDesc* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ForceFieldLinearKernelDesc.
    /// </summary>
    public abstract unsafe class ParamsStruct : NativeValue<NxForceFieldLinearKernelDesc>
    {
        internal ParamsStruct()
        {
            Module1.NxForceFieldLinearKernelDesc_NxForceFieldLinearKernelDesc(data);
        }
    }

    /// <summary>
    /// Base of SceneQueryDesc.
    /// </summary>
    public abstract unsafe class SceneQueryDescBase : NativeValue<NxSceneQueryDesc>
    {
        internal SceneQueryDescBase()
        {
            Module1.NxSceneQueryDesc_NxSceneQueryDesc(data);
        }
    }

    /// <summary>
    /// What the two controller descriptor bases share: the glue callback the hit report goes
    /// through, which the descriptor frees with itself unless a controller made from it took it
    /// over. The callback field is at the same place in both native descriptors (NxControllerDesc).
    /// </summary>
    public abstract unsafe class ControllerDescBase<T> : NativeValue<T> where T : unmanaged
    {
        giNxUserControllerHitReport* callback;

        internal void SetCallback(IUserControllerHitReport report)
        {
            Module1.DeleteControllerHitReport(callback);
            callback = Module1.NewControllerHitReport(report);
            ((NxControllerDesc*)data)->callback = (NxUserControllerHitReport*)callback;
        }

        /// <summary>
        /// Hands the glue callback to the controller made from this descriptor, which frees it
        /// from then on; the descriptor keeps no pointer to it.
        /// </summary>
        internal giNxUserControllerHitReport* TakeCallback()
        {
            giNxUserControllerHitReport* taken = callback;
            callback = null;
            ((NxControllerDesc*)data)->callback = null;
            return taken;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.DeleteControllerHitReport(callback);
            callback = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Base of BoxControllerDesc.
    /// </summary>
    public abstract unsafe class BoxControllerDescBase : ControllerDescBase<NxBoxControllerDesc>
    {
        internal BoxControllerDescBase()
        {
            Module1.NxBoxControllerDesc_NxBoxControllerDesc(data);
        }
    }

    /// <summary>
    /// Base of CapsuleControllerDesc.
    /// </summary>
    public abstract unsafe class CapsuleControllerDescBase : ControllerDescBase<NxCapsuleControllerDesc>
    {
        internal CapsuleControllerDescBase()
        {
            Module1.NxCapsuleControllerDesc_NxCapsuleControllerDesc(data);
        }
    }

    /// <summary>
    /// Base of FluidPacketData and ParticleIDData: a fluid buffer descriptor.
    /// </summary>
    public abstract unsafe class NxImmediateAllocUnmanagedBufferClass<T> : NativeValue<T> where T : unmanaged
    {
        internal NxImmediateAllocUnmanagedBufferClass(T* original) : base(original) { }
        internal NxImmediateAllocUnmanagedBufferClass(ChangedDelegate OnChanged, T* data) : base(OnChanged, data) { }
    }

    /// <summary>
    /// Base of ParticleUpdateData. A new one is zeroed, which is what the native constructor of
    /// NxParticleUpdateData sets.
    /// </summary>
    public abstract unsafe class NxScalarBufferClass<T> : NativeValue<T> where T : unmanaged
    {
        internal NxScalarBufferClass() { }
        internal NxScalarBufferClass(T* original) : base(original) { }
    }

    /// <summary>
    /// Base of FluidEmitterDesc. A wrapped descriptor is borrowed: it is an element of a fluid
    /// descriptor's emitter array, which the fluid descriptor owns.
    /// </summary>
    public abstract unsafe class PhysXDescBase : NativeValue<NxFluidEmitterDesc>
    {
        internal PhysXDescBase()
        {
            Module1.NxFluidEmitterDesc_NxFluidEmitterDesc(data);
        }
        internal PhysXDescBase(NxFluidEmitterDesc* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of ForceFieldShapeDesc: the force field shape descriptor a derived descriptor
    /// allocates or wraps.
    /// </summary>
    public abstract unsafe class ForceFieldShapeDescBase : NativeValue<NxForceFieldShapeDesc>
    {
        internal ForceFieldShapeDescBase(NxForceFieldShapeDesc* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of CookingParams. A new one holds the defaults of NxCookingParams' inline
    /// constructor: the PC platform, a skin width of 0.025 and no collision speed hint.
    /// </summary>
    public abstract unsafe class CookingParamsBase : NativeValue<NxCookingParams>
    {
        internal CookingParamsBase()
        {
            data->targetPlatform = NxPlatform.PLATFORM_PC;
            data->skinWidth = 0.025f;
            data->hintCollisionSpeed = false;
        }
    }

    /// <summary>
    /// Base of ControllerShapeHit: the hit report the controller manager hands to a callback.
    /// </summary>
    public abstract unsafe class ControllerShapeHitBase : NativeValue<NxControllerShapeHit>
    {
        internal ControllerShapeHitBase(NxControllerShapeHit* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of ControllersHit: the hit report the controller manager hands to a callback.
    /// </summary>
    public abstract unsafe class ControllersHitBase : NativeValue<NxControllersHit>
    {
        internal ControllersHitBase(NxControllersHit* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of SceneLimits: the scene limits as raw bytes, read at their field offsets.
    /// </summary>
    public abstract unsafe class NxStruct : IDisposable
    {
        internal byte* data;

        internal NxStruct()
        {
            data = (byte*)NativeValue<NxSceneLimits>.Allocate();
            Module1.NxSceneLimits_NxSceneLimits((NxSceneLimits*)data);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            byte* p = data;
            data = null;
            if (p != null)
                Module1.@delete(p);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NxStruct()
        {
            Dispose(false);
        }
    }
    /// <summary>
    /// Base of ContactCallbackData: the contact a contact modify callback may change, which the
    /// SDK owns for the call.
    /// </summary>
    public abstract unsafe class ContactCallbackDataBase : NativeValue<NxUserContactModify.NxContactCallbackData>
    {
        internal ContactCallbackDataBase(NxUserContactModify.NxContactCallbackData* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of ContactPair: the pair a contact report callback gets, which the SDK owns for the
    /// call.
    /// </summary>
    public abstract unsafe class ContactPairBase : NativeValue<NxContactPair>
    {
        internal ContactPairBase(NxContactPair* data) : base(null, data) { }
    }

    /// <summary>
    /// Base of ContactStreamIterator: a new native iterator over a contact stream, freed with the
    /// wrapper.
    /// </summary>
    public abstract unsafe class ContactStreamIteratorBase : NativeValue<NxContactStreamIterator>
    {
        internal ContactStreamIteratorBase(uint* stream)
        {
            Module1.NxContactStreamIterator_NxContactStreamIterator(data, stream);
        }
    }
}

using System;
using System.Collections.Generic;

namespace galdador.PhysX
{
    // The other halves of the force field descriptors: their constructors, and the lists of shape
    // descriptors and shape groups that mirror the native arrays of a force field descriptor.

    public partial class ForceFieldDesc
    {
        /// <summary>
        /// Wraps a descriptor the SDK filled; its shapes and groups are found through physics.
        /// </summary>
        internal unsafe ForceFieldDesc(Physics physics, NxForceFieldDesc* desc) : base(null, desc)
        {
            InitIncludeGroupShapes(physics);
            InitShapeGroups(physics);
        }
    }

    public partial class ForceFieldShapeGroupDesc
    {
        internal unsafe ForceFieldShapeGroupDesc(Physics physics, NxForceFieldShapeGroupDesc* desc) : base(null, desc)
        {
            InitShapes(physics);
        }
    }

    public partial class ForceFieldLinearKernelDesc
    {
        /// <summary>
        /// The properties read the descriptor at its byte offsets.
        /// </summary>
        internal new unsafe byte* data
        {
            get { return (byte*)base.data; }
        }
    }

    public partial class SphereForceFieldShapeDesc
    {
        public unsafe SphereForceFieldShapeDesc()
            : base((NxForceFieldShapeDesc*)Module1.NxSphereForceFieldShapeDesc_NxSphereForceFieldShapeDesc(NativeValue<NxSphereForceFieldShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public SphereForceFieldShapeDesc(SphereForceFieldShapeDesc Original) : this()
        {
            CopyFrom(Original);
        }

        internal unsafe SphereForceFieldShapeDesc(Physics physics, NxSphereForceFieldShapeDesc* desc) : base((NxForceFieldShapeDesc*)desc) { }
    }

    public partial class BoxForceFieldShapeDesc
    {
        public unsafe BoxForceFieldShapeDesc()
            : base((NxForceFieldShapeDesc*)Module1.NxBoxForceFieldShapeDesc_NxBoxForceFieldShapeDesc(NativeValue<NxBoxForceFieldShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public BoxForceFieldShapeDesc(BoxForceFieldShapeDesc Original) : this()
        {
            CopyFrom(Original);
        }

        internal unsafe BoxForceFieldShapeDesc(Physics physics, NxBoxForceFieldShapeDesc* desc) : base((NxForceFieldShapeDesc*)desc) { }
    }

    public partial class CapsuleForceFieldShapeDesc
    {
        public unsafe CapsuleForceFieldShapeDesc()
            : base((NxForceFieldShapeDesc*)Module1.NxCapsuleForceFieldShapeDesc_NxCapsuleForceFieldShapeDesc(NativeValue<NxCapsuleForceFieldShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public CapsuleForceFieldShapeDesc(CapsuleForceFieldShapeDesc Original) : this()
        {
            CopyFrom(Original);
        }

        internal unsafe CapsuleForceFieldShapeDesc(Physics physics, NxCapsuleForceFieldShapeDesc* desc) : base((NxForceFieldShapeDesc*)desc) { }
    }

    public partial class ConvexForceFieldShapeDesc
    {
        public unsafe ConvexForceFieldShapeDesc()
            : base((NxForceFieldShapeDesc*)Module1.NxConvexForceFieldShapeDesc_NxConvexForceFieldShapeDesc(NativeValue<NxConvexForceFieldShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public ConvexForceFieldShapeDesc(ConvexForceFieldShapeDesc Original) : this()
        {
            CopyFrom(Original);
        }

        /// <summary>
        /// Wraps a descriptor and the mesh it names (the pointer at 64), which the physics holds.
        /// </summary>
        internal unsafe ConvexForceFieldShapeDesc(Physics physics, NxConvexForceFieldShapeDesc* desc) : base((NxForceFieldShapeDesc*)desc)
        {
            convexmesh = physics.WrapOrGet(*(NxConvexMesh**)((byte*)desc + 64));
        }
    }

    /// <summary>
    /// The shape descriptors of a force field descriptor (includeGroupShapes) or of a shape group
    /// descriptor (shapes).
    /// </summary>
    internal unsafe class ForceFieldShapeDescList : NativePointerList<ForceFieldShapeDesc>
    {
        readonly NxForceFieldShapeDescArray* array;
        readonly ForceFieldShapeDescFactory create;

        internal ForceFieldShapeDescList(NxForceFieldShapeDescArray* array, ForceFieldShapeDescFactory create)
        {
            this.array = array;
            this.create = create;
            Load();
        }

        protected override uint NativeCount { get { return Module1.NxForceFieldShapeDescArray_size(array); } }
        protected override void* NativeItem(uint index) { return *Module1.NxForceFieldShapeDescArray_index(array, index); }
        protected override void NativeClear() { Module1.NxForceFieldShapeDescArray_clear(array); }
        protected override void NativeAdd(void* item) { NxForceFieldShapeDesc* p = (NxForceFieldShapeDesc*)item; Module1.NxForceFieldShapeDescArray_pushBack(array, &p); }
        protected override void* PointerOf(ForceFieldShapeDesc item) { return item.data; }
        protected override ForceFieldShapeDesc Wrap(void* item) { return create.Create((NxForceFieldShapeDesc*)item); }
    }

    /// <summary>
    /// Wraps the shape descriptors of a ForceFieldShapeDescList; a convex one finds its mesh through the physics.
    /// </summary>
    internal class ForceFieldShapeDescFactory
    {
        readonly Physics physics;

        internal ForceFieldShapeDescFactory(Physics physics)
        {
            this.physics = physics;
        }

        internal unsafe ForceFieldShapeDesc Create(NxForceFieldShapeDesc* desc)
        {
            return ForceFieldShapeDesc.Wrap(physics, desc);
        }
    }

    /// <summary>
    /// The shape groups of a force field descriptor (shapeGroups).
    /// </summary>
    internal unsafe class ForceFieldShapeGroupList : NativePointerList<ForceFieldShapeGroup>
    {
        readonly NxForceFieldShapeGroupArray* array;
        readonly ForceFieldShapeGroupFactory create;

        internal ForceFieldShapeGroupList(NxForceFieldShapeGroupArray* array, ForceFieldShapeGroupFactory create)
        {
            this.array = array;
            this.create = create;
            Load();
        }

        protected override uint NativeCount { get { return Module1.NxForceFieldShapeGroupArray_size(array); } }
        protected override void* NativeItem(uint index) { return *Module1.NxForceFieldShapeGroupArray_index(array, index); }
        protected override void NativeClear() { Module1.NxForceFieldShapeGroupArray_clear(array); }
        protected override void NativeAdd(void* item) { NxForceFieldShapeGroup* p = (NxForceFieldShapeGroup*)item; Module1.NxForceFieldShapeGroupArray_pushBack(array, &p); }
        protected override void* PointerOf(ForceFieldShapeGroup item) { return item.ptr; }
        protected override ForceFieldShapeGroup Wrap(void* item) { return create.Create((NxForceFieldShapeGroup*)item); }
    }

    /// <summary>
    /// Finds the wrapper of a shape group through its user data, or wraps it.
    /// </summary>
    internal class ForceFieldShapeGroupFactory
    {
        readonly Physics physics;

        internal ForceFieldShapeGroupFactory(Physics physics)
        {
            this.physics = physics;
        }

        internal unsafe ForceFieldShapeGroup Create(NxForceFieldShapeGroup* group)
        {
            return ForceFieldShapeGroup.UserDataTarget(group->userData) as ForceFieldShapeGroup ?? ForceFieldShapeGroup.Wrap(physics, group);
        }
    }

    /// <summary>
    /// Reads a value of type T at a byte offset of a native block.
    /// </summary>
    internal static unsafe class Helper
    {
        internal static T ReinterpretCast<T>(byte* data, int offset) where T : unmanaged
        {
            return *(T*)(data + offset);
        }
    }
}

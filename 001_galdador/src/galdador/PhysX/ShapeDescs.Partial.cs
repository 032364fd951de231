/*
 * Constructors for the PhysX descriptor wrappers. Each public default constructor allocates a
 * native descriptor, runs its native constructor on it and sets owner. Each copy constructor runs
 * that default first, then overwrites the native struct with the original's before calling
 * CopyCustom. The internal constructors wrap an existing native descriptor without setting owner,
 * and the mesh-based ones also pass the physics to Init. WheelShapeDesc also manages a native glue
 * callback, which its property setter builds and releaseNative frees. GroupsMask can copy its
 * native mask from another mask and signal the change.
 */
using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    // The other halves of the shape, actor, body and material descriptors: the constructors a
    // descriptor is made, copied or wrapped with. A new descriptor owns its native descriptor;
    // a wrapped one belongs to the SDK or to NXU.

    public partial class PlaneShapeDesc
    {
        /// <summary>
        /// NativeValue allocates the memory, the native constructor fills in its defaults, and the
        /// returned pointer becomes the wrapper's data.
        /// </summary>
        public unsafe PlaneShapeDesc()
            : base((NxShapeDesc*)Module1.NxPlaneShapeDesc_NxPlaneShapeDesc(NativeValue<NxPlaneShapeDesc>.Allocate()))
        {
            // Marks the native descriptor as belonging to this wrapper. The wrapping constructors
            // leave owner unset.
            owner = true;
        }

        /// <summary>
        /// Chains to the default constructor so the copy gets its own native descriptor, then
        /// overwrites every field of it with the original's struct.
        /// </summary>
        public unsafe PlaneShapeDesc(PlaneShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        /// <summary>
        /// Takes the pointer as is, without allocating, copying or setting owner.
        /// </summary>
        internal unsafe PlaneShapeDesc(NxPlaneShapeDesc* desc) : base((NxShapeDesc*)desc) { }
    }

    public partial class SphereShapeDesc
    {
        public unsafe SphereShapeDesc()
            : base((NxShapeDesc*)Module1.NxSphereShapeDesc_NxSphereShapeDesc(NativeValue<NxSphereShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe SphereShapeDesc(SphereShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe SphereShapeDesc(NxSphereShapeDesc* desc) : base((NxShapeDesc*)desc) { }
    }

    public partial class BoxShapeDesc
    {
        public unsafe BoxShapeDesc()
            : base((NxShapeDesc*)Module1.NxBoxShapeDesc_NxBoxShapeDesc(NativeValue<NxBoxShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe BoxShapeDesc(BoxShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe BoxShapeDesc(NxBoxShapeDesc* desc) : base((NxShapeDesc*)desc) { }
    }

    public partial class CapsuleShapeDesc
    {
        public unsafe CapsuleShapeDesc()
            : base((NxShapeDesc*)Module1.NxCapsuleShapeDesc_NxCapsuleShapeDesc(NativeValue<NxCapsuleShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe CapsuleShapeDesc(CapsuleShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe CapsuleShapeDesc(NxCapsuleShapeDesc* desc) : base((NxShapeDesc*)desc) { }
    }

    public partial class TriangleMeshShapeDesc
    {
        public unsafe TriangleMeshShapeDesc()
            : base((NxShapeDesc*)Module1.NxTriangleMeshShapeDesc_NxTriangleMeshShapeDesc(NativeValue<NxTriangleMeshShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe TriangleMeshShapeDesc(TriangleMeshShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        /// <summary>
        /// Wraps a descriptor and the mesh it names, which the physics holds.
        /// </summary>
        internal unsafe TriangleMeshShapeDesc(Physics physics, NxTriangleMeshShapeDesc* desc) : base((NxShapeDesc*)desc)
        {
            // Unlike the plain shape wrappers, this one needs the physics, which it passes on to
            // Init.
            Init(physics);
        }
    }

    public partial class ConvexShapeDesc
    {
        public unsafe ConvexShapeDesc()
            : base((NxShapeDesc*)Module1.NxConvexShapeDesc_NxConvexShapeDesc(NativeValue<NxConvexShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe ConvexShapeDesc(ConvexShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe ConvexShapeDesc(Physics physics, NxConvexShapeDesc* desc) : base((NxShapeDesc*)desc)
        {
            // Takes the physics for Init, in the same way as the triangle mesh wrapper.
            Init(physics);
        }
    }

    public partial class HeightFieldShapeDesc
    {
        public unsafe HeightFieldShapeDesc()
            : base((NxShapeDesc*)Module1.NxHeightFieldShapeDesc_NxHeightFieldShapeDesc(NativeValue<NxHeightFieldShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe HeightFieldShapeDesc(HeightFieldShapeDesc Original) : this()
        {
            *data = *Original.data;
            CopyCustom(Original);
        }

        internal unsafe HeightFieldShapeDesc(Physics physics, NxHeightFieldShapeDesc* desc) : base((NxShapeDesc*)desc)
        {
            Init(physics);
        }
    }

    public partial class WheelShapeDesc
    {
        /// <summary>
        /// The managed target that the glue calls, or null when none is set.
        /// </summary>
        IUserWheelContactModify wheelContactModify;
        /// <summary>
        /// The native glue block owned by this descriptor. The setter builds it, releaseNative
        /// frees it, and it is null while there is no target.
        /// </summary>
        unsafe giNxUserWheelContactModify* callback;

        public unsafe WheelShapeDesc()
            : base((NxShapeDesc*)Module1.NxWheelShapeDesc_NxWheelShapeDesc(NativeValue<NxWheelShapeDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe WheelShapeDesc(WheelShapeDesc Original) : this()
        {
            *data = *Original.data;
            // The struct copy brought in the original's glue pointer. Clearing it keeps this
            // descriptor from pointing at a block that the original owns and frees.
            data->wheelContactModify = null;
            CopyCustom(Original);
            // Goes through the setter, so the copy builds its own glue block for the same target.
            WheelContactModify = Original.WheelContactModify;
        }

        internal unsafe WheelShapeDesc(NxWheelShapeDesc* desc) : base((NxShapeDesc*)desc) { }

        /// <summary>
        /// Called before the wheel's contacts become constraints. The native descriptor points at
        /// a glue callback of the wrapper's native half, which holds a GCHandle to this target.
        /// </summary>
        public unsafe IUserWheelContactModify WheelContactModify
        {
            get { return wheelContactModify; }
            set
            {
                // The previous block is freed before any new one is built, so every set replaces
                // the block, even with the same target. Setting null leaves no block at all.
                releaseNative();
                wheelContactModify = value;
                if (value != null)
                {
                    // The block is allocated, run through its native constructor, and then given a
                    // GCHandle root for value.
                    callback = (giNxUserWheelContactModify*)Module1.@new((uint)sizeof(giNxUserWheelContactModify));
                    Module1.giNxUserWheelContactModify_giNxUserWheelContactModify(callback);
                    Module1.AllocWheelContactModifyRoot((WheelContactModifyRoot*)((byte*)callback + 4), value);
                }
                // With no native descriptor, the block is still built and kept in callback, but
                // nothing native points to it.
                if (data != null)
                    data->wheelContactModify = (NxUserWheelContactModify*)callback;
            }
        }

        /// <summary>
        /// Frees the glue callback and its GCHandle.
        /// </summary>
        unsafe void releaseNative()
        {
            giNxUserWheelContactModify* p = callback;
            // The field and the native pointer are both cleared before the block is freed, so
            // neither points at freed memory and a repeated call finds nothing to free.
            callback = null;
            if (data != null)
                data->wheelContactModify = null;
            if (p != null)
            {
                // The GCHandle root is freed first, while the block holding it still exists, and
                // then the block itself is freed.
                Module1.FreeWheelContactModifyRoot((WheelContactModifyRoot*)((byte*)p + 4));
                Module1.@delete(p);
            }
        }
    }

    public partial class ActorDesc
    {
        /// <summary>
        /// Wraps a descriptor NXU owns; its shapes are wrapped with the physics' meshes.
        /// </summary>
        internal unsafe ActorDesc(Physics physics, NxActorDesc* desc) : base(null, desc)
        {
            // The base gets null as its first argument along with the native pointer, and then
            // Init runs with the physics.
            Init(physics);
        }
    }

    public partial class BodyDesc
    {
        internal unsafe BodyDesc(NxBodyDesc* desc) : base(null, desc)
        {
            // The base constructor has already set data, so the flags proxy is built on this
            // descriptor's native struct.
            bodyflags = new ProxyBodyFlags(data);
        }
    }

    public partial class MaterialDesc
    {
        internal unsafe MaterialDesc(NxMaterialDesc* desc) : base(null, desc) { }
    }

    public partial class GroupsMask
    {
        /// <summary>
        /// Borrows the groups mask of a descriptor.
        /// </summary>
        internal unsafe GroupsMask(NxGroupsMask* desc) : base(null, desc) { }

        public unsafe GroupsMask(GroupsMask Original) : base(Original.data) { }

        /// <summary>
        /// Overwrites this mask's native struct with From's struct and returns this, so calls can
        /// be chained.
        /// </summary>
        public unsafe GroupsMask CopyFrom(GroupsMask From)
        {
            *data = *From.data;
            // OnChanged, when set, is raised with the updated native mask after the copy.
            if (OnChanged != null) OnChanged(data);
            return this;
        }
    }
}

using System;

namespace galdador.PhysX
{
    // The other halves of the joint descriptors and their parts: the constructors a descriptor
    // is made, copied or wrapped with, and the copies the first halves call.

    public partial class SpringDesc
    {
        /// <summary>
        /// Borrows a spring that is part of a joint descriptor.
        /// </summary>
        internal unsafe SpringDesc(NxSpringDesc* desc) : base(null, desc) { }

        public unsafe SpringDesc(SpringDesc Original) : base(Original.data) { }

        public unsafe SpringDesc CopyFrom(SpringDesc From)
        {
            *data = *From.data;
            if (OnChanged != null) OnChanged(data);
            return this;
        }
    }

    public partial class MotorDesc
    {
        /// <summary>
        /// Borrows a motor that is part of a joint descriptor.
        /// </summary>
        internal unsafe MotorDesc(NxMotorDesc* desc) : base(null, desc) { }

        public unsafe MotorDesc(MotorDesc Original) : base(Original.data) { }

        public unsafe MotorDesc CopyFrom(MotorDesc From)
        {
            *data = *From.data;
            if (OnChanged != null) OnChanged(data);
            return this;
        }
    }

    public partial class JointLimitDesc
    {
        /// <summary>
        /// Borrows a limit that is part of a joint descriptor.
        /// </summary>
        internal unsafe JointLimitDesc(NxJointLimitDesc* desc) : base(null, desc) { }

        public unsafe JointLimitDesc(JointLimitDesc Original) : base(Original.data) { }

        public unsafe JointLimitDesc CopyFrom(JointLimitDesc From)
        {
            *data = *From.data;
            if (OnChanged != null) OnChanged(data);
            return this;
        }
    }

    public partial class JointLimitPairDesc
    {
        /// <summary>
        /// Borrows a limit pair that is part of a joint descriptor.
        /// </summary>
        internal unsafe JointLimitPairDesc(NxJointLimitPairDesc* desc) : base(null, desc) { }

        public unsafe JointLimitPairDesc(JointLimitPairDesc Original) : base(Original.data) { }

        public unsafe JointLimitPairDesc CopyFrom(JointLimitPairDesc From)
        {
            *data = *From.data;
            if (OnChanged != null) OnChanged(data);
            return this;
        }
    }

    public partial class TireFunctionDesc
    {
        /// <summary>
        /// Borrows a tire function that is part of a joint descriptor.
        /// </summary>
        internal unsafe TireFunctionDesc(NxTireFunctionDesc* desc) : base(null, desc) { }

        public unsafe TireFunctionDesc(TireFunctionDesc Original) : base(Original.data) { }
    }

    public partial class JointLimitSoftDesc
    {
        /// <summary>
        /// Borrows a soft limit that is part of a joint descriptor.
        /// </summary>
        internal unsafe JointLimitSoftDesc(NxJointLimitSoftDesc* desc) : base(null, desc) { }
    }

    public partial class JointDesc
    {
        public partial class ProxyActor
        {
            internal unsafe ProxyActor(int idx, NxJointDesc* data) : base(data)
            {
                this.idx = idx;
            }
        }
    }

    public partial class CylindricalJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe CylindricalJointDesc()
            : base((NxJointDesc*)Module1.NxCylindricalJointDesc_NxCylindricalJointDesc(NativeValue<NxCylindricalJointDesc>.Allocate()))
        {
            owner = true;
        }

        public CylindricalJointDesc(CylindricalJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe CylindricalJointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class FixedJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe FixedJointDesc()
            : base((NxJointDesc*)Module1.NxFixedJointDesc_NxFixedJointDesc(NativeValue<NxFixedJointDesc>.Allocate()))
        {
            owner = true;
        }

        public FixedJointDesc(FixedJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe FixedJointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class PointInPlaneJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe PointInPlaneJointDesc()
            : base((NxJointDesc*)Module1.NxPointInPlaneJointDesc_NxPointInPlaneJointDesc(NativeValue<NxPointInPlaneJointDesc>.Allocate()))
        {
            owner = true;
        }

        public PointInPlaneJointDesc(PointInPlaneJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe PointInPlaneJointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class PointOnLineJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe PointOnLineJointDesc()
            : base((NxJointDesc*)Module1.NxPointOnLineJointDesc_NxPointOnLineJointDesc(NativeValue<NxPointOnLineJointDesc>.Allocate()))
        {
            owner = true;
        }

        public PointOnLineJointDesc(PointOnLineJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe PointOnLineJointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class PrismaticJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe PrismaticJointDesc()
            : base((NxJointDesc*)Module1.NxPrismaticJointDesc_NxPrismaticJointDesc(NativeValue<NxPrismaticJointDesc>.Allocate()))
        {
            owner = true;
        }

        public PrismaticJointDesc(PrismaticJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe PrismaticJointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class DistanceJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe DistanceJointDesc()
            : base((NxJointDesc*)Module1.NxDistanceJointDesc_NxDistanceJointDesc(NativeValue<NxDistanceJointDesc>.Allocate()))
        {
            owner = true;
        }

        public unsafe DistanceJointDesc(DistanceJointDesc Original) : this()
        {
            *(NxDistanceJointDesc*)base.data = *(NxDistanceJointDesc*)((JointDesc)Original).data;
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe DistanceJointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class PulleyJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe PulleyJointDesc()
            : base((NxJointDesc*)Module1.NxPulleyJointDesc_NxPulleyJointDesc(NativeValue<NxPulleyJointDesc>.Allocate()))
        {
            owner = true;
        }

        public PulleyJointDesc(PulleyJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe PulleyJointDesc(NxJointDesc* desc) : base(desc) { }

        /// <summary>
        /// The SDK's inline assignment: member by member.
        /// </summary>
        static unsafe void nxmcInlineNxPulleyJointDesc_Copy(NxPulleyJointDesc* destination, NxPulleyJointDesc* source)
        {
            *destination = *source;
        }
    }

    public partial class RevoluteJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe RevoluteJointDesc()
            : base((NxJointDesc*)Module1.NxRevoluteJointDesc_NxRevoluteJointDesc(NativeValue<NxRevoluteJointDesc>.Allocate()))
        {
            owner = true;
        }

        public RevoluteJointDesc(RevoluteJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe RevoluteJointDesc(NxJointDesc* desc) : base(desc) { }

        /// <summary>
        /// The SDK's inline assignment: member by member.
        /// </summary>
        static unsafe void nxmcInlineNxRevoluteJointDesc_Copy(NxRevoluteJointDesc* destination, NxRevoluteJointDesc* source)
        {
            *destination = *source;
        }
    }

    public partial class SphericalJointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe SphericalJointDesc()
            : base((NxJointDesc*)Module1.NxSphericalJointDesc_NxSphericalJointDesc(NativeValue<NxSphericalJointDesc>.Allocate()))
        {
            owner = true;
        }

        public SphericalJointDesc(SphericalJointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe SphericalJointDesc(NxJointDesc* desc) : base(desc) { }

        /// <summary>
        /// The SDK's inline assignment: member by member.
        /// </summary>
        static unsafe void nxmcInlineNxSphericalJointDesc_Copy(NxSphericalJointDesc* destination, NxSphericalJointDesc* source)
        {
            *destination = *source;
        }
    }

    public partial class D6JointDesc
    {
        /// <summary>
        /// A new descriptor with the SDK's defaults.
        /// </summary>
        public unsafe D6JointDesc()
            : base((NxJointDesc*)Module1.NxD6JointDesc_NxD6JointDesc(NativeValue<NxD6JointDesc>.Allocate()))
        {
            owner = true;
        }

        public D6JointDesc(D6JointDesc Original) : this()
        {
            Copy(Original);
        }

        /// <summary>
        /// Wraps a descriptor the SDK or NXU owns.
        /// </summary>
        internal unsafe D6JointDesc(NxJointDesc* desc) : base(desc) { }
    }

    public partial class PulleyJointDesc
    {
        public partial class ProxyPulley
        {
            internal unsafe ProxyPulley(int idx, NxJointDesc* data) : base(idx, data) { }
        }
    }
}

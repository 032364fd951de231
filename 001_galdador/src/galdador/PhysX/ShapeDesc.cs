/*
 * Base managed wrapper for a native shape descriptor, reading and writing fields at fixed byte
 * offsets inside the native struct. Wrap and Clone switch on the native shape type to reach the
 * subclass for each shape. The convex, mesh and height field cases of Wrap also receive the
 * Physics object. The CCD skeleton is kept twice: as a native pointer inside the struct and as a
 * managed reference in skelptr. The setter keeps the two in step, and CopyCustom carries the
 * managed one across copies.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    // Token: 0x02000031 RID: 49
    public class ShapeDesc : ShapeDescBase
    {
        /// <summary>
        /// Managed counterpart of the native skeleton pointer. The getter returns this field, so
        /// the pointer in native memory is never read back.
        /// </summary>
        internal CCDSkeleton skelptr;

        // Token: 0x0600015F RID: 351
        internal unsafe ShapeDesc(NxShapeDesc* data, Vector3 LocalPosition) : base((void*)data)
        {
            // Stays false if the LocalPosition assignment throws, so the finally block releases
            // the base before the exception escapes.
            bool flag = false;

            try
            {
                this.LocalPosition = LocalPosition;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        // Token: 0x06000160 RID: 352
        internal unsafe ShapeDesc(NxShapeDesc* data) : base((void*)data)
        {
        }

        // Token: 0x06000161 RID: 353
        internal static unsafe ShapeDesc Wrap(Physics physics, NxShapeDesc* data)
        {
            // Unknown types fall through to return null, whereas Clone throws for them, so callers
            // of Wrap must handle null.
            switch (Module1.NxShapeDesc_getType(data))
            {
            case NxShapeType.NX_SHAPE_PLANE:
            {
                return PlaneShapeDesc.Wrap(data);
            }
            case NxShapeType.NX_SHAPE_SPHERE:
            {
                return SphereShapeDesc.Wrap(data);
            }
            case NxShapeType.NX_SHAPE_BOX:
            {
                return BoxShapeDesc.Wrap(data);
            }
            case NxShapeType.NX_SHAPE_CAPSULE:
            {
                return CapsuleShapeDesc.Wrap(data);
            }
            case NxShapeType.NX_SHAPE_WHEEL:
            {
                return WheelShapeDesc.Wrap(data);
            }
            case NxShapeType.NX_SHAPE_CONVEX:
            {
                return ConvexShapeDesc.Wrap(physics, data);
            }
            case NxShapeType.NX_SHAPE_MESH:
            {
                return TriangleMeshShapeDesc.Wrap(physics, data);
            }
            case NxShapeType.NX_SHAPE_HEIGHTFIELD:
            {
                return HeightFieldShapeDesc.Wrap(physics, data);
            }
            default:
                break;
            }
            return null;
        }

        // Token: 0x06000162 RID: 354
        public unsafe ShapeDesc Clone()
        {
            ShapeDesc result;

            // Casts this to the subclass matching the native type; a mismatch throws
            // InvalidCastException.
            switch (Module1.NxShapeDesc_getType(data))
            {
            case NxShapeType.NX_SHAPE_PLANE:
            {
                result = new PlaneShapeDesc((PlaneShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_SPHERE:
            {
                result = new SphereShapeDesc((SphereShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_BOX:
            {
                result = new BoxShapeDesc((BoxShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_CAPSULE:
            {
                result = new CapsuleShapeDesc((CapsuleShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_WHEEL:
            {
                result = new WheelShapeDesc((WheelShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_CONVEX:
            {
                result = new ConvexShapeDesc((ConvexShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_MESH:
            {
                result = new TriangleMeshShapeDesc((TriangleMeshShapeDesc)this);
                return result;
            }
            case NxShapeType.NX_SHAPE_HEIGHTFIELD:
            {
                result = new HeightFieldShapeDesc((HeightFieldShapeDesc)this);
                return result;
            }
            default:
                // Unlike Wrap, an unrecognised type is an error here.
                throw new Exception();
            }
        }

        // Token: 0x17000047 RID: 71
        // (get) Token: 0x06000165 RID: 357
        public unsafe ShapeTypes Type
        {
            get
            {
                // A cast between the native and managed enums, which must share numeric values.
                return (ShapeTypes)Module1.NxShapeDesc_getType(data);
            }
        }

        // Token: 0x17000048 RID: 72
        // (get) Token: 0x06000166 RID: 358
        public unsafe Matrix LocalPose
        {
            get
            {
                // Reads the 3x4 matrix that starts 8 bytes into the struct and returns a copy;
                // there is no setter.
                return Module1.ToXna((NxMat34*)((byte*)data + 8));
            }
        }

        // Token: 0x17000049 RID: 73
        // (get) Token: 0x06000167 RID: 359
        public unsafe Matrix3 LocalOrientation
        {
            get
            {
                // Same address as LocalPose read as a 3x3 matrix, so it returns the leading 3x3
                // part of the same block.
                return Module1.ToXna((NxMat33*)((byte*)data + 8));
            }
        }

        // Token: 0x1700004A RID: 74
        // (get) Token: 0x06000168 RID: 360
        public unsafe Vector3 LocalPosition
        {
            get
            {
                // Offset 44 is 8 plus the 36 bytes of nine floats, so this vector lies inside the
                // LocalPose block, right after its 3x3 part. Writing it therefore changes what
                // LocalPose returns.
                return Module1.ToXna((NxVec3*)((byte*)data + 44));
            }
            set
            {
                *(NxVec3*)((byte*)data + 44) = Module1.ToNx(value);
            }
        }

        // Token: 0x1700004B RID: 75
        // (get) Token: 0x06000169 RID: 361
        // (set) Token: 0x0600016A RID: 362
        public unsafe uint MaterialIndex
        {
            get
            {
                // The getter zero-extends an unsigned 16-bit value and the setter writes a signed
                // 16-bit cast. The bits match, so 40000 round-trips as 40000, but values above
                // 65535 keep only their low 16 bits: 65537 reads back as 1.
                return (uint)(*(ushort*)((byte*)data + 62));
            }
            set
            {
                *(short*)((byte*)data + 62) = (short)value;
            }
        }

        // Token: 0x1700004C RID: 76
        // (get) Token: 0x0600016B RID: 363
        // (set) Token: 0x0600016C RID: 364
        public unsafe ShapeFlags ShapeFlags
        {
            get
            {
                // The flags are read and written as a raw 32-bit value without checks.
                return *(ShapeFlags*)((byte*)data + 56);
            }
            set
            {
                *(int*)((byte*)data + 56) = (int)value;
            }
        }

        // Token: 0x1700004D RID: 77
        // (get) Token: 0x0600016D RID: 365
        // (set) Token: 0x0600016E RID: 366
        public unsafe uint Group
        {
            get
            {
                // Same 16-bit storage as MaterialIndex, so values above 65535 are cut to their low
                // 16 bits.
                return (uint)(*(ushort*)((byte*)data + 60));
            }
            set
            {
                *(short*)((byte*)data + 60) = (short)value;
            }
        }

        // Token: 0x1700004E RID: 78
        // (get) Token: 0x0600016F RID: 367
        // (set) Token: 0x06000170 RID: 368
        public unsafe float Mass
        {
            get
            {
                return *(float*)((byte*)data + 72);
            }
            set
            {
                *(float*)((byte*)data + 72) = value;
            }
        }

        // Token: 0x1700004F RID: 79
        // (get) Token: 0x06000171 RID: 369
        // (set) Token: 0x06000172 RID: 370
        public unsafe float Density
        {
            get
            {
                return *(float*)((byte*)data + 68);
            }
            set
            {
                *(float*)((byte*)data + 68) = value;
            }
        }

        // Token: 0x17000050 RID: 80
        // (get) Token: 0x06000173 RID: 371
        // (set) Token: 0x06000174 RID: 372
        public unsafe float SkinWidth
        {
            get
            {
                return *(float*)((byte*)data + 76);
            }
            set
            {
                *(float*)((byte*)data + 76) = value;
            }
        }

        // Token: 0x17000051 RID: 81
        // (get) Token: 0x06000175 RID: 373
        // (set) Token: 0x06000176 RID: 374
        public unsafe CCDSkeleton CCDSkeleton
        {
            get
            {
                return this.skelptr;
            }
            set
            {
                // A null skeleton stores a null native pointer; otherwise the skeleton's own
                // native pointer is written into the shape struct.
                NxCCDSkeleton* ccdSkeleton;
                if (value == null)
                {
                    ccdSkeleton = null;
                }
                else
                {
                    ccdSkeleton = value.data;
                }

                *(int*)((byte*)data + 64) = (int)ccdSkeleton;
                // Kept in step with the native field so the getter returns the same managed object
                // that was assigned.
                this.skelptr = value;
            }
        }

        // Token: 0x06000177 RID: 375
        internal void CopyCustom(ShapeDesc other)
        {
            // Copies only the managed skeleton reference; the native pointer field is not written
            // here.
            this.skelptr = other.skelptr;
        }
    }
}

/*
 * Wraps a native cloth descriptor reached through data and exposes its fields as properties that
 * read and write fixed offsets into that memory. The ClothMesh property stores a managed reference
 * in clothmesh and writes the matching native pointer at offset 0. The copy constructor,
 * CopyCustom, Copy and CopyFrom all share that reference. GroupsMask and MeshData are proxy
 * objects created on first read over parts of the descriptor and released in Dispose. The default
 * constructor gives the mesh data a zeroed counts block when it has none.
 */
using System;
using System.Linq;
using StructDoesntDieWithPointer = System.IntPtr;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Cdecl = System.Runtime.InteropServices.CallingConvention;

namespace galdador.PhysX
{
    public partial class ClothDesc : ClothDescBase
    {
        /// <summary>
        /// Managed wrapper of the mesh assigned through ClothMesh. It is only a reference: Dispose
        /// sets it to null without disposing it, so the mesh's lifetime stays with whoever created
        /// it.
        /// </summary>
        internal ClothMesh clothmesh;
        /// <summary>
        /// Created on first read of GroupsMask over the bytes at offset 216 and reused after that;
        /// Dispose calls DeleteSelf on it.
        /// </summary>
        internal GroupsMask proxyGroupsMask;
        /// <summary>
        /// Created on first read of MeshData over the bytes at offset 144; the default constructor
        /// forces it into being early so it can reach the counts.
        /// </summary>
        internal MeshData proxyMeshData;

        #region Constructor

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="Original">
        /// Original object.
        /// </param>
        public unsafe ClothDesc(ClothDesc Original)
            : base(Original.data)
        {
            // If copying the mesh reference throws, the base part already built from Original.data
            // is disposed here, because the caller never receives the object and could not dispose
            // it.
            try
            {
                // Shares the same ClothMesh wrapper object as Original rather than creating a new
                // one.
                clothmesh = Original.clothmesh;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Creates a new instance and allocates the mesh data counters if they are missing.
        /// </summary>
        public unsafe ClothDesc()
        {
            try
            {
                uint* pCounts;
                {
                    // Reading MeshData creates proxyMeshData over offset 144 of this descriptor,
                    // so the local data below is that proxy.
                    MeshData data = MeshData;
                    if (data.counts == null)
                    {
                        // Allocates four uint counters (4 × 4 = 16 bytes) in unmanaged memory,
                        // zeroes them and installs them as the mesh data's counts block.
                        pCounts = (uint*)Marshal.AllocHGlobal(sizeof(uint) * 4);
                        try
                        {
                            if (pCounts != null)
                            {
                                pCounts[0] = 0;
                                pCounts[1] = 0;
                                pCounts[2] = 0;
                                pCounts[3] = 0;
                                data.counts = (giMeshDataCounts*)pCounts;
                            }
                            else
                            {
                                data.counts = null;
                            }
                        }
                        catch
                        {
                            // If installing the block throws, it is freed here so the 16 bytes are
                            // not left without an owner.
                            Marshal.FreeHGlobal((IntPtr)pCounts);
                            throw;
                        }
                        // PostSet runs only when a counts block was just installed; a counts block
                        // that already exists is left untouched.
                        data.PostSet();
                    }
                }
            }
            catch
            {
                // Any failure above disposes the base part before rethrowing, as in the copy
                // constructor.
                base.Dispose(true);
                throw;
            }
        }


        /// <summary>
        /// Wraps a NxClothDesc pointer in a managed instance.
        /// Internal ctor.
        /// </summary>
        /// <param name="desc">
        /// Native descriptor pointer.
        /// </param>
        /// <returns>
        /// Managed object.
        /// </returns>
        internal static unsafe ClothDesc Wrap(NxClothDesc* desc)
        {
            // Each call builds a new managed wrapper, so wrapping the same pointer twice gives two
            // distinct objects over one native descriptor.
            return new ClothDesc(desc);
        }

        #endregion

        #region Custom code

        /// <summary>
        /// Carries over only the managed mesh reference. Proxies are not copied, so this instance
        /// keeps, or later builds, its own over its own data.
        /// </summary>
        internal void CopyCustom(ClothDesc Original)
        {
            clothmesh = Original.clothmesh;
        }

        #endregion

        #region Reference fields

        /// <summary>
        /// Deletes this object if owned.
        /// Internal dtor.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Managed path: drop the mesh reference and release both proxies. The finally block
            // makes sure the base part is disposed even if a DeleteSelf call throws.
            if (disposing)
            {
                try
                {
                    clothmesh = null;
                    GroupsMask tmpprox;
                    tmpprox = proxyGroupsMask;
                    if (tmpprox != null)
                    {
                        tmpprox.DeleteSelf();
                        proxyGroupsMask = null;
                    }
                    MeshData tmpprox2;
                    tmpprox2 = proxyMeshData;
                    if (tmpprox2 != null)
                    {
                        tmpprox2.DeleteSelf();
                        proxyMeshData = null;
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path touches no managed fields and only disposes the base part.
                try
                {
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Has the same body as CopyFrom.
        /// </summary>
        [Obsolete("Use ClothDesc::CopyFrom instead.")]
        public unsafe ClothDesc Copy(ClothDesc From)
        {
            Module1.CopyClothDesc(data, From.data);
            clothmesh = From.clothmesh;
            return this;
        }

        /// <summary>Returns a ClothDesc whose values match those of From.  </summary><param name="From"> Copies values from this ClothDesc.  </param><returns> (self) (fluent chaining)
        /// </returns>
        public unsafe ClothDesc CopyFrom(ClothDesc From)
        {
            // Hands both native descriptors to Module1.CopyClothDesc, then shares From's mesh
            // wrapper. It returns this so calls can be chained.
            Module1.CopyClothDesc(data, From.data);
            clothmesh = From.clothmesh;
            return this;
        }

        /// <summary>Returns a copy of this instance.</summary><returns> The copy
        /// </returns>
        public ClothDesc Clone()
        {
            // Goes through the copy constructor, so the clone shares the ClothMesh wrapper with
            // this instance.
            return new ClothDesc(this);
        }

        /// <summary>Returns true if the current settings are valid for creating a cloth simulation object</summary><returns> true if the descriptor is valid
        /// </returns>
        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The answer comes from Module1.NxClothDesc_isValid on the native descriptor;
                // managed fields such as clothmesh are not consulted.
                return Module1.NxClothDesc_isValid(data);
            }
        }

        /// <summary>Sets all members to default members</summary>
        public unsafe void SetToDefault()
        {
            // Only the native descriptor is passed; the clothmesh field and both proxies are left
            // as they are.
            Module1.NxClothDesc_setToDefault(data);
        }

        #endregion

        #region Properties

        // FIELD(NxClothMesh *clothMesh)
        public unsafe ClothMesh ClothMesh
        {
            get
            {
                return clothmesh;
            }
            set
            {
                // Updates the managed reference and the native pointer at offset 0 together, so
                // the getter and the descriptor agree; null clears both.
                clothmesh = value;
                (*(NxClothMesh**)(data)) = (value == null ? null : value.data);
            }
        }
        // FIELD-READONLY(NxMat34 globalPose)
        [MyDocAttr(typeof(NxClothDesc), "globalPose")]
        public unsafe Microsoft.Xna.Framework.Matrix GlobalPose
        {
            get
            {
                // Converts the matrix at byte 4 into a new value. Matrix is a value type, so
                // changing the result does not write back, and the property has no setter.
                return Module1.ToXna((NxMat34*)((byte*)data + 4));
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "thickness")]
        public unsafe float Thickness
        {
            get
            {
                // Float index 13 is byte offset 52. The float properties that follow use
                // consecutive indices 14 to 26, four bytes apart.
                return ((float*)data)[13];
            }
            set
            {
                ((float*)data)[13] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "density")]
        public unsafe float Density
        {
            get
            {
                return ((float*)data)[14];
            }
            set
            {
                ((float*)data)[14] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "bendingStiffness")]
        public unsafe float BendingStiffness
        {
            get
            {
                return ((float*)data)[15];
            }
            set
            {
                ((float*)data)[15] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "stretchingStiffness")]
        public unsafe float StretchingStiffness
        {
            get
            {
                return ((float*)data)[16];
            }
            set
            {
                ((float*)data)[16] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "dampingCoefficient")]
        public unsafe float DampingCoefficient
        {
            get
            {
                return ((float*)data)[17];
            }
            set
            {
                ((float*)data)[17] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "friction")]
        public unsafe float Friction
        {
            get
            {
                return ((float*)data)[18];
            }
            set
            {
                ((float*)data)[18] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "pressure")]
        public unsafe float Pressure
        {
            get
            {
                return ((float*)data)[19];
            }
            set
            {
                ((float*)data)[19] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "tearFactor")]
        public unsafe float TearFactor
        {
            get
            {
                return ((float*)data)[20];
            }
            set
            {
                ((float*)data)[20] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "collisionResponseCoefficient")]
        public unsafe float CollisionResponseCoefficient
        {
            get
            {
                return ((float*)data)[21];
            }
            set
            {
                ((float*)data)[21] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "attachmentResponseCoefficient")]
        public unsafe float AttachmentResponseCoefficient
        {
            get
            {
                return ((float*)data)[22];
            }
            set
            {
                ((float*)data)[22] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "attachmentTearFactor")]
        public unsafe float AttachmentTearFactor
        {
            get
            {
                return ((float*)data)[23];
            }
            set
            {
                ((float*)data)[23] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "toFluidResponseCoefficient")]
        public unsafe float ToFluidResponseCoefficient
        {
            get
            {
                return ((float*)data)[24];
            }
            set
            {
                ((float*)data)[24] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "fromFluidResponseCoefficient")]
        public unsafe float FromFluidResponseCoefficient
        {
            get
            {
                return ((float*)data)[25];
            }
            set
            {
                ((float*)data)[25] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "minAdhereVelocity")]
        public unsafe float MinAdhereVelocity
        {
            get
            {
                return ((float*)data)[26];
            }
            set
            {
                ((float*)data)[26] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "solverIterations")]
        public unsafe uint SolverIterationCount
        {
            get
            {
                // Stored as an int at index 27 (byte 108). Both casts keep the bit pattern, so any
                // uint round-trips unchanged.
                return (uint)(((int*)data)[27]);
            }
            set
            {
                ((int*)data)[27] = (int)value;
            }
        }
        // FIELD-READONLY(NxVec3 externalAcceleration)
        [MyDocAttr(typeof(NxClothDesc), "externalAcceleration")]
        public unsafe Microsoft.Xna.Framework.Vector3 ExternalAcceleration
        {
            get
            {
                // Three floats starting at byte 112, right after the iteration count at bytes 108
                // to 111. Like GlobalPose, the result is a copy and there is no setter.
                return Module1.ToXna((NxVec3*)((byte*)data + 112));
            }
        }
        // FIELD-READONLY(NxVec3 windAcceleration)
        [MyDocAttr(typeof(NxClothDesc), "windAcceleration")]
        public unsafe Microsoft.Xna.Framework.Vector3 WindAcceleration
        {
            get
            {
                // Starts 12 bytes after ExternalAcceleration (112 + 12 = 124).
                return Module1.ToXna((NxVec3*)((byte*)data + 124));
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "wakeUpCounter")]
        public unsafe float WakeUpCounter
        {
            get
            {
                // Index 34 is byte 136, directly after the wind vector at bytes 124 to 135.
                return ((float*)data)[34];
            }
            set
            {
                ((float*)data)[34] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "sleepLinearVelocity")]
        public unsafe float SleepLinearVelocity
        {
            get
            {
                return ((float*)data)[35];
            }
            set
            {
                ((float*)data)[35] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "collisionGroup")]
        public unsafe uint CollisionGroup
        {
            get
            {
                // A 16-bit slot at byte 212. The setter's cast keeps only the low 16 bits, so
                // setting 65537 reads back as 1.
                return (((ushort*)((byte*)data + 212))[0]);
            }
            set
            {
                ((short*)((byte*)data + 212))[0] = (short)value;
            }
        }
        // FIELD-READONLY(NxGroupsMask groupsMask)
        public unsafe GroupsMask GroupsMask
        {
            get
            {
                // Built once on first read and reused. If data is null, no proxy is made and null
                // is returned.
                if (proxyGroupsMask == null)
                {
                    NxClothDesc* ptr = data;
                    if (ptr != null)
                    {
                        proxyGroupsMask = new GroupsMask((NxGroupsMask*)((byte*)ptr + 216));
                    }
                }
                return proxyGroupsMask;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "forceFieldMaterial")]
        public unsafe uint ForceFieldMaterial
        {
            get
            {
                // A 16-bit slot at byte 232; setting a value truncates it the same way as
                // CollisionGroup.
                return (((ushort*)((byte*)data + 232))[0]);
            }
            set
            {
                ((short*)((byte*)data + 232))[0] = (short)value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "validBounds")]
        public unsafe Microsoft.Xna.Framework.BoundingBox ValidBounds
        {
            get
            {
                // Two vectors 12 bytes apart: the minimum corner at byte 236 and the maximum at
                // 248. Together they end at 260, where RelativeGridSpacing begins (index 65 × 4 =
                // 260).
                NxBounds3* bounds = (NxBounds3*)((byte*)data + 236);
                return new BoundingBox(Module1.ToXna((NxVec3*)bounds), Module1.ToXna((NxVec3*)((byte*)bounds + 12)));

            }
        }
        // FIELD-READONLY(NxMeshData meshData)
        public unsafe MeshData MeshData
        {
            get
            {
                // Same one-time creation as GroupsMask; the proxy lives until Dispose releases it.
                if (proxyMeshData == null)
                {
                    NxClothDesc* ptr = data;
                    if (ptr != null)
                    {
                        proxyMeshData = new MeshData((NxMeshData*)((byte*)ptr + 144));
                    }
                }
                return proxyMeshData;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "relativeGridSpacing")]
        public unsafe float RelativeGridSpacing
        {
            get
            {
                return ((float*)data)[65];
            }
            set
            {
                ((float*)data)[65] = value;
            }
        }
        [MyDocAttr(typeof(NxClothDesc), "flags")]
        public unsafe ClothFlags Flags
        {
            get
            {
                // Read as uint and written as int at index 66 (byte 264); both casts keep the same
                // bits.
                return (ClothFlags)(((uint*)data)[66]);
            }
            set
            {
                ((int*)data)[66] = (int)value;
            }
        }

        #endregion

    }
}

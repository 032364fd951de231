/*
 * Wraps a native soft-body descriptor reached through `data`, reading and writing its fields at
 * fixed byte offsets. It hands out lazily created proxy objects for the groups mask (offset 216),
 * the mesh data (offset 128) and the split-pair data (offset 196), caching each one in a proxy
 * field. The managed SoftBodyMesh reference is held in softbodymesh beside the native mesh pointer
 * at offset 0, and copy, CopyFrom and Clone carry it across. The parameterless constructor and the
 * SplitPairData getter attach a zeroed counts buffer from AllocHGlobal when the proxy has none,
 * then call PostSet. Dispose with disposing true drops the mesh reference and calls DeleteSelf on
 * each proxy that was created.
 */
#pragma warning disable 169 // Never used warning

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using galdador.PhysX;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX {
	/// <summary>
	/// Descriptor for a <see cref="T:galdador.PhysX.SoftBody"></see>.
	/// </summary>       
	public partial class SoftBodyDesc : SoftBodyDescBase {
	
	  internal SoftBodyMesh softbodymesh;

	  /// <summary>
	  /// Copy constructor.
	  /// </summary>
	  unsafe public SoftBodyDesc(galdador.PhysX.SoftBodyDesc Original) : base(Original.data) {
		 try {
			// The native side is handed to the base through Original.data; only the managed mesh
			// reference is copied here.
			this.softbodymesh = Original.softbodymesh;
		 } catch {
			base.Dispose(true);
			throw;
		 }
	  }

	  /// <summary>
	  /// Constructor sets to default.
	  /// </summary>
	  unsafe public SoftBodyDesc() {
		 try {
			// Reading MeshData creates and caches the proxy over offset 128 on first access.
			MeshData mdata = MeshData;
			if (mdata.counts == null) {
			   // 16 bytes hold four uint counters, all set to zero, then viewed as
			   // giMeshDataCounts.
			   uint* tmpCounts = (uint*)Marshal.AllocHGlobal(4 * 4);
			   try {
				  if (tmpCounts != null) {
					 tmpCounts[3] = 0;
					 tmpCounts[2] = 0;
					 tmpCounts[1] = 0;
					 tmpCounts[0] = 0;
					 mdata.counts = (giMeshDataCounts*)tmpCounts;
				  } else {
					 mdata.counts = null;
				  }
			   } catch {
				  // Frees the buffer if anything fails before it is handed over, then rethrows to
				  // the outer catch, which disposes the base.
				  Marshal.FreeHGlobal((IntPtr)tmpCounts);
				  throw;
			   }
			   // PostSet runs only after counts has been assigned.
			   mdata.PostSet();
			}
		 } catch {
			base.Dispose(true);
			throw;
		 }
	  }

	  unsafe internal static SoftBodyDesc Wrap(NxSoftBodyDesc* desc) {
		 return new galdador.PhysX.SoftBodyDesc(desc);
	  }
	
	  unsafe internal void CopyCustom(galdador.PhysX.SoftBodyDesc Original) {
		 // Copies only the managed mesh reference; no native fields are touched.
		 this.softbodymesh = Original.softbodymesh;
	  }

	  internal galdador.PhysX.GroupsMask proxyGroupsMask;
	  internal galdador.PhysX.MeshData proxyMeshData;
	  internal galdador.PhysX.SoftBodySplitPairData proxySplitPairData;

	  private void ClearProxys() {
		 // Each proxy gets DeleteSelf only if it was created, and its field is then cleared, so
		 // calling this a second time does nothing for that proxy.
		 softbodymesh = null;
		 {
			GroupsMask tmp = this.proxyGroupsMask;
			if (tmp != null) {
			   tmp.DeleteSelf();
			   this.proxyGroupsMask = null;
			}
		 }
		 {
			MeshData tmp = this.proxyMeshData;
			if (tmp != null) {
			   tmp.DeleteSelf();
			   this.proxyMeshData = null;
			}
		 }
		 {
			SoftBodySplitPairData tmp = this.proxySplitPairData;
			if (tmp != null) {
			   tmp.DeleteSelf();
			   this.proxySplitPairData = null;
			}
		 }
	  }

	  private void NullProxys() {
	  }

	  [Obsolete("Use SoftBodyDesc::CopyFrom instead.")]
	  unsafe public galdador.PhysX.SoftBodyDesc Copy(galdador.PhysX.SoftBodyDesc From) {
		 // The native fields are copied first, then the mesh reference, and the method returns
		 // this so calls can be chained.
		 Module1.CopySoftBodyDesc(this.data, From.data);
		 this.softbodymesh = From.softbodymesh;
		 return this;
	  }

	  unsafe public SoftBodyDesc CopyFrom(galdador.PhysX.SoftBodyDesc From) {
		 // Does the same work as Copy: native copy, then mesh reference, then returns this.
		 Module1.CopySoftBodyDesc(this.data, From.data);
		 this.softbodymesh = From.softbodymesh;
		 return this;
	  }
	
	  /// <summary>
	  /// Creates a copy of this descriptor.
	  /// </summary>
	  public galdador.PhysX.SoftBodyDesc Clone() {
		 // Goes through the copy constructor, so the clone shares the same mesh reference.
		 return new galdador.PhysX.SoftBodyDesc(this);
	  }

	  unsafe public bool IsValid {
		 [return: MarshalAs(UnmanagedType.U1)]
		 get {
			return Module1.NxSoftBodyDesc_isValid(this.data);
		 }
	  }

	  unsafe public void SetToDefault() {
		 Module1.NxSoftBodyDesc_setToDefault(this.data);
	  }

	  unsafe public galdador.PhysX.SoftBodyMesh SoftBodyMesh {
		 get {
			return this.softbodymesh;
		 } set {
			// The setter keeps the managed reference and the native pointer at offset 0 in step; a
			// null value writes a null pointer.
			this.softbodymesh = value;
			*(NxSoftBodyMesh**)this.data = value == null ? null : value.data;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "globalPose", false)]
	  unsafe public Microsoft.Xna.Framework.Matrix GlobalPose {
		 get {
			// The pose starts at offset 4, just after the mesh pointer, and is read-only here. The
			// getter returns a converted XNA matrix.
			return Module1.ToXna((NxMat34*)((byte*)this.data + 4));
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "particleRadius", false)]
	  unsafe public float ParticleRadius {
		 get {
			// The scalar fields that follow are floats in consecutive 4-byte slots from 52 to 100;
			// for example, Density at 56 is ParticleRadius at 52 plus 4.
			return *((float*)((byte*)this.data + 52));
		 } set {
			*((float*)((byte*)this.data + 52)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "density", false)]
	  unsafe public float Density {
		 get {
			return *((float*)((byte*)this.data + 56));
		 } set {
			*((float*)((byte*)this.data + 56)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "volumeStiffness", false)]
	  unsafe public float VolumeStiffness {
		 get {
			return *((float*)((byte*)this.data + 60));
		 } set {
			*((float*)((byte*)this.data + 60)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "stretchingStiffness", false)]
	  unsafe public float StretchingStiffness {
		 get {
			return *((float*)((byte*)this.data + 64));
		 } set {
			*((float*)((byte*)this.data + 64)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "dampingCoefficient", false)]
	  unsafe public float DampingCoefficient {
		 get {
			return *((float*)((byte*)this.data + 68));
		 } set {
			*((float*)((byte*)this.data + 68)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "friction", false)]
	  unsafe public float Friction {
		 get {
			return *((float*)((byte*)this.data + 72));
		 } set {
			*((float*)((byte*)this.data + 72)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "tearFactor", false)]
	  unsafe public float TearFactor {
		 get {
			return *((float*)((byte*)this.data + 76));
		 } set {
			*((float*)((byte*)this.data + 76)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "collisionResponseCoefficient", false)]
	  unsafe public float CollisionResponseCoefficient {
		 get {
			return *((float*)((byte*)this.data + 80));
		 } set {
			*((float*)((byte*)this.data + 80)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "attachmentResponseCoefficient", false)]
	  unsafe public float AttachmentResponseCoefficient {
		 get {
			return *((float*)((byte*)this.data + 84));
		 } set {
			*((float*)((byte*)this.data + 84)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "attachmentTearFactor", false)]
	  unsafe public float AttachmentTearFactor {
		 get {
			return *((float*)((byte*)this.data + 88));
		 } set {
			*((float*)((byte*)this.data + 88)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "toFluidResponseCoefficient", false)]
	  unsafe public float ToFluidResponseCoefficient {
		 get {
			return *((float*)((byte*)this.data + 92));
		 } set {
			*((float*)((byte*)this.data + 92)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "fromFluidResponseCoefficient", false)]
	  unsafe public float FromFluidResponseCoefficient {
		 get {
			return *((float*)((byte*)this.data + 96));
		 } set {
			*((float*)((byte*)this.data + 96)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "minAdhereVelocity", false)]
	  unsafe public float MinAdhereVelocity {
		 get {
			return *((float*)((byte*)this.data + 100));
		 } set {
			*((float*)((byte*)this.data + 100)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "solverIterations", false)]
	  unsafe public uint SolverIterationCount {
		 get {
			// The count is stored as an int and reinterpreted as uint both ways, so its bit
			// pattern round-trips unchanged.
			return (uint)*((int*)((byte*)this.data + 104));
		 } set {
			*((int*)((byte*)this.data + 104)) = (int)value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "externalAcceleration", false)]
	  unsafe public Microsoft.Xna.Framework.Vector3 ExternalAcceleration {
		 get {
			// This vector at 108 takes three floats, 12 bytes, which is why WakeUpCounter sits at
			// 120.
			return Module1.ToXna((NxVec3*)((byte*)this.data + 108));
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "wakeUpCounter", false)]
	  unsafe public float WakeUpCounter {
		 get {
			return *((float*)((byte*)this.data + 120));
		 } set {
			*((float*)((byte*)this.data + 120)) = value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "sleepLinearVelocity", false)]
	  unsafe public float SleepLinearVelocity {
		 get {
			return *((float*)((byte*)this.data + 124));
		 } set {
			*((float*)((byte*)this.data + 124)) = value;
		 }
	  }
									
	  [MyDocAttr(typeof(NxSoftBodyDesc), "collisionGroup", false)]
	  unsafe public uint CollisionGroup {
		 get {
			// The field is 16 bits wide, and the setter keeps only the low 16 bits. For example,
			// 70000 is stored and read back as 4464 (70000 minus 65536), because the getter reads
			// it as ushort.
			return (uint)*((ushort*)((byte*)this.data + 212));
		 } set {
			*((short*)((byte*)this.data + 212)) = (short)value;
		 }
	  }

	  
	  [MyDocAttr(typeof(NxSoftBodyDesc), "forceFieldMaterial", false)]
	  unsafe public uint ForceFieldMaterial {
		 get {
			// Uses the same 16-bit storage and truncation as CollisionGroup.
			return (uint)*((ushort*)((byte*)this.data + 232));
		 } set {
			*((short*)((byte*)this.data + 232)) = (short)value;
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "validBounds", false)]
	  unsafe public Microsoft.Xna.Framework.BoundingBox ValidBounds {
		 get {
			// The minimum corner is at 236 and the maximum 12 bytes later at 248. The two corners
			// fill the 24 bytes up to RelativeGridSpacing at 260.
			NxBounds3* tmp = (NxBounds3*)((byte*)this.data + 236);
			return new Microsoft.Xna.Framework.BoundingBox(Module1.ToXna((NxVec3*)tmp), Module1.ToXna((NxVec3*)(12 + (byte*)tmp)));
		 }
	  }

	  [MyDocAttr(typeof(NxSoftBodyDesc), "relativeGridSpacing", false)]
	  unsafe public float RelativeGridSpacing {
		 get {
			return *((float*)((byte*)this.data + 260));
		 } set {
			*((float*)((byte*)this.data + 260)) = value;
		 }
	  }
															
	  [MyDocAttr(typeof(NxSoftBodyDesc), "flags", false)]
	  unsafe public galdador.PhysX.SoftBodyFlags Flags {
		 get {
			// Flags is an int at 264, cast to and from SoftBodyFlags without any checks.
			return (galdador.PhysX.SoftBodyFlags)(*((int*)((byte*)this.data + 264)));
		 } set {
			*((int*)((byte*)this.data + 264)) = (int)value;
		 }
	  }

	  unsafe public galdador.PhysX.GroupsMask GroupsMask {
		 get {
			// The proxy is created once and cached. If data is null, none is created and null is
			// returned.
			if (proxyGroupsMask == null) {
			   NxSoftBodyDesc* tmp = this.data;
			   if (tmp != null) {
				  proxyGroupsMask = new galdador.PhysX.GroupsMask((NxGroupsMask*)(216 + (byte*)tmp));
			   }
			}
			return proxyGroupsMask;
		 }
	  }

	  unsafe public galdador.PhysX.MeshData MeshData {
		 get {
			if (proxyMeshData == null) {
			   NxSoftBodyDesc* tmp = this.data;
			   if (tmp != null) {
				  proxyMeshData = new galdador.PhysX.MeshData((NxMeshData*)(128 + (byte*)tmp));
			   }
			}
			return proxyMeshData;
		 }
	  }

	  unsafe public galdador.PhysX.SoftBodySplitPairData SplitPairData {
		 get {
			if (proxySplitPairData == null) {
			   NxSoftBodyDesc* tmp = this.data;
			   if (tmp != null) {
				  galdador.PhysX.SoftBodySplitPairData tmp2;
				  proxySplitPairData = tmp2 = new galdador.PhysX.SoftBodySplitPairData((NxSoftBodySplitPairData*)(196 + (byte*)tmp));
				  // Attaches a buffer holding a single zeroed uint only when the new proxy has no
				  // counts, then calls PostSet.
				  if (tmp2.counts == null) {
					 uint* tmpCounts = (uint*)Marshal.AllocHGlobal(4);
					 if (tmpCounts != null) {
						tmpCounts[0] = 0;
						tmp2.counts = tmpCounts;
					 } else {
						tmp2.counts = null;
					 }
					 tmp2.PostSet();
				  }
			   }
			}
			return proxySplitPairData;
		 }
	  }

	  [HandleProcessCorruptedStateExceptions]
	  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		 // Both branches end in base.Dispose. Only the disposing branch clears the proxies and the
		 // mesh reference first.
		 if (disposing) {
			try {
			   ClearProxys();
			} finally {
			   base.Dispose(true);
			}
		 } else {
			try {
			} finally {
			   base.Dispose(false);
			}
		 }
	  }
	}
}

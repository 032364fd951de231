/*
 * Concrete shape descriptor wrappers, one per native shape type. Each reinterprets the base
 * class's native pointer as its own struct through a data property that hides the base one. Wrap
 * builds the wrapper over an existing native struct, and Clone copies through a copy constructor.
 * The mesh, convex and height field wrappers cache the managed object whose native pointer they
 * store; Init fills that cache from the Physics object, and the setters keep cache and pointer
 * matching. The wheel wrapper lazily creates proxies over its embedded spring and tire function
 * structs and deletes them on disposal.
 */
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	public partial class PlaneShapeDesc : ShapeDesc
	{
		/// <summary>
		/// Hides base.data with a typed pointer to the same address, so writes through either view
		/// land in the same struct.
		/// </summary>
		internal new unsafe NxPlaneShapeDesc* data {
			get { return (NxPlaneShapeDesc*)base.data; }
		}

		internal unsafe NxPlaneShapeDesc* GetNx()
		{
			return (NxPlaneShapeDesc*)base.data;
		}

		/// <summary>
		/// Casts without checking the tag; ShapeDesc.Wrap calls this only for the plane type.
		/// </summary>
		internal static unsafe ShapeDesc Wrap(NxShapeDesc* desc)
		{
			return new PlaneShapeDesc((NxPlaneShapeDesc*)desc);
		}

		public PlaneShapeDesc Clone()
		{
			return new PlaneShapeDesc(this);
		}

		public unsafe Vector3 Normal {
			// Returns a copy of the normal; there is no setter, so changing the returned vector
			// leaves the native normal unchanged.
			get { return Module1.ToXna(&data->normal); }
		}

		public unsafe float Distance {
			// The native field holds the negated distance: setting Distance to 5 stores d = -5,
			// and reading gives -(-5) = 5.
			get { return -data->d; }
			set { data->d = -value; }
		}
	}

	public partial class BoxShapeDesc : ShapeDesc
	{
		internal new unsafe NxBoxShapeDesc* data {
			get { return (NxBoxShapeDesc*)base.data; }
		}

		internal unsafe NxBoxShapeDesc* GetNx()
		{
			return (NxBoxShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(NxShapeDesc* desc)
		{
			return new BoxShapeDesc((NxBoxShapeDesc*)desc);
		}

		public BoxShapeDesc Clone()
		{
			return new BoxShapeDesc(this);
		}

		public unsafe Vector3 Dimensions {
			// Read-only copy, as with the plane normal; Vector3 is a struct, so edits to the
			// result are not written back.
			get { return Module1.ToXna(&data->dimensions); }
		}
	}

	public partial class SphereShapeDesc : ShapeDesc
	{
		internal new unsafe NxSphereShapeDesc* data {
			get { return (NxSphereShapeDesc*)base.data; }
		}

		internal unsafe NxSphereShapeDesc* GetNx()
		{
			return (NxSphereShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(NxShapeDesc* desc)
		{
			return new SphereShapeDesc((NxSphereShapeDesc*)desc);
		}

		public SphereShapeDesc Clone()
		{
			return new SphereShapeDesc(this);
		}

		public unsafe float Radius {
			get { return data->radius; }
			set { data->radius = value; }
		}
	}

	public partial class CapsuleShapeDesc : ShapeDesc
	{
		internal new unsafe NxCapsuleShapeDesc* data {
			get { return (NxCapsuleShapeDesc*)base.data; }
		}

		internal unsafe NxCapsuleShapeDesc* GetNx()
		{
			return (NxCapsuleShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(NxShapeDesc* desc)
		{
			return new CapsuleShapeDesc((NxCapsuleShapeDesc*)desc);
		}

		public CapsuleShapeDesc Clone()
		{
			return new CapsuleShapeDesc(this);
		}

		public unsafe float Radius {
			get { return data->radius; }
			set { data->radius = value; }
		}

		public unsafe float Height {
			get { return data->height; }
			set { data->height = value; }
		}
	}

	public partial class TriangleMeshShapeDesc : ShapeDesc
	{
		/// <summary>
		/// Managed wrapper whose native pointer is stored in meshData; Init and the TriangleMesh
		/// setter keep the two matching.
		/// </summary>
		internal TriangleMesh trimesh;

		internal Physics Physics {
			// Null until a mesh is set or Init has run, since the owner comes from the cached
			// mesh.
			get { return trimesh?.Owner; }
		}
		internal new unsafe NxTriangleMeshShapeDesc* data {
			get { return (NxTriangleMeshShapeDesc*)base.data; }
		}

		internal unsafe NxTriangleMeshShapeDesc* GetNx()
		{
			return (NxTriangleMeshShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(Physics physics, NxShapeDesc* desc)
		{
			return new TriangleMeshShapeDesc(physics, (NxTriangleMeshShapeDesc*)desc);
		}

		public TriangleMeshShapeDesc Clone()
		{
			return new TriangleMeshShapeDesc(this);
		}

		internal unsafe void Init(Physics physics)
		{
			var pdata = (NxTriangleMeshShapeDesc*)base.data;
			// Looks up or creates the managed wrapper for the mesh pointer already in the struct,
			// so a descriptor read from native memory gets a usable TriangleMesh.
			trimesh = physics.WrapOrGet(pdata->meshData);
		}

		/// <summary>
		/// Its parameter type differs from ShapeDesc.CopyCustom's, so this is an overload, not an
		/// override, and it copies the skeleton reference itself.
		/// </summary>
		internal void CopyCustom(TriangleMeshShapeDesc Original)
		{
			trimesh = Original.trimesh;
			skelptr = Original.skelptr;
		}

		public unsafe TriangleMesh TriangleMesh {
			get { return trimesh; }
			set {
				trimesh = value;
				// A null mesh clears the native pointer as well as the cached reference.
				data->meshData = value == null ? null : value.data;
			}
		}

		[MyDocAttr(typeof(NxShapeDesc), "meshFlags", false)]
		public unsafe MeshShapeFlags MeshFlags {
			get { return (MeshShapeFlags)data->meshFlags; }
			set { data->meshFlags = (int)value; }
		}
	}

	public partial class ConvexShapeDesc : ShapeDesc
	{
		/// <summary>
		/// Managed wrapper whose native pointer is stored in meshData; kept matching by Init and
		/// the ConvexMesh setter.
		/// </summary>
		internal ConvexMesh convexmesh;

		internal Physics Physics {
			get { return convexmesh?.Owner; }
		}
		internal new unsafe NxConvexShapeDesc* data {
			get { return (NxConvexShapeDesc*)base.data; }
		}

		internal unsafe NxConvexShapeDesc* GetNx()
		{
			return (NxConvexShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(Physics physics, NxShapeDesc* desc)
		{
			return new ConvexShapeDesc(physics, (NxConvexShapeDesc*)desc);
		}

		public ConvexShapeDesc Clone()
		{
			return new ConvexShapeDesc(this);
		}

		internal unsafe void Init(Physics physics)
		{
			var pdata = (NxConvexShapeDesc*)base.data;
			// Resolves the managed convex mesh from the native pointer already in the struct.
			convexmesh = physics.WrapOrGet(pdata->meshData);
		}

		/// <summary>
		/// An overload of ShapeDesc.CopyCustom that also copies the skeleton reference.
		/// </summary>
		internal void CopyCustom(ConvexShapeDesc Original)
		{
			convexmesh = Original.convexmesh;
			skelptr = Original.skelptr;
		}

		public unsafe ConvexMesh ConvexMesh {
			get { return convexmesh; }
			set {
				convexmesh = value;
				// A null mesh clears the native pointer too.
				data->meshData = value == null ? null : value.data;
			}
		}

		[MyDocAttr(typeof(NxShapeDesc), "meshFlags", false)]
		public unsafe MeshShapeFlags MeshFlags {
			get { return (MeshShapeFlags)data->meshFlags; }
			set { data->meshFlags = (int)value; }
		}
	}

	public partial class HeightFieldShapeDesc : ShapeDesc
	{
		/// <summary>
		/// Managed wrapper whose native pointer is stored in heightField; kept matching by Init and
		/// the HeightField setter.
		/// </summary>
		internal HeightField hfield;

		internal Physics Physics {
			get { return hfield?.Owner; }
		}
		internal new unsafe NxHeightFieldShapeDesc* data {
			get { return (NxHeightFieldShapeDesc*)base.data; }
		}

		internal unsafe NxHeightFieldShapeDesc* GetNx()
		{
			return (NxHeightFieldShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(Physics physics, NxShapeDesc* desc)
		{
			return new HeightFieldShapeDesc(physics, (NxHeightFieldShapeDesc*)desc);
		}

		public HeightFieldShapeDesc Clone()
		{
			return new HeightFieldShapeDesc(this);
		}

		internal unsafe void Init(Physics physics)
		{
			var pdata = (NxHeightFieldShapeDesc*)base.data;
			// Resolves the managed height field from the native pointer already in the struct.
			hfield = physics.WrapOrGet(pdata->heightField);
		}

		internal void CopyCustom(HeightFieldShapeDesc Original)
		{
			hfield = Original.hfield;
			skelptr = Original.skelptr;
		}

		public unsafe HeightField HeightField {
			get { return hfield; }
			set {
				hfield = value;
				// A null height field clears the native pointer too.
				data->heightField = value == null ? null : value.data;
			}
		}

		[MyDocAttr(typeof(NxShapeDesc), "heightScale", false)]
		public unsafe float HeightScale {
			get { return data->heightScale; }
			set { data->heightScale = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "rowScale", false)]
		public unsafe float RowScale {
			get { return data->rowScale; }
			set { data->rowScale = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "columnScale", false)]
		public unsafe float ColumnScale {
			get { return data->columnScale; }
			set { data->columnScale = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "materialIndexHighBits", false)]
		public unsafe uint MaterialIndexHighBits {
			get { return data->materialIndexHighBits; }
			// Narrowed to 16 bits: 70000 is stored and read back as 4464, which is 70000 minus
			// 65536.
			set { data->materialIndexHighBits = (ushort)value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "holeMaterial", false)]
		public unsafe uint HoleMaterial {
			get { return data->holeMaterial; }
			// Same 16-bit narrowing as MaterialIndexHighBits.
			set { data->holeMaterial = (ushort)value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "meshFlags", false)]
		public unsafe MeshShapeFlags MeshFlags {
			get { return (MeshShapeFlags)data->meshFlags; }
			set { data->meshFlags = (int)value; }
		}
	}

	public partial class WheelShapeDesc : ShapeDesc
	{
		/// <summary>
		/// Lazily created proxies over structs embedded in the native wheel descriptor; null until
		/// first read and cleared again by disposeProxies.
		/// </summary>
		internal SpringDesc proxySuspension;
		internal TireFunctionDesc proxyLongitudalTireForceFunction;
		internal TireFunctionDesc proxyLateralTireForceFunction;
		internal new unsafe NxWheelShapeDesc* data {
			get { return (NxWheelShapeDesc*)base.data; }
		}

		internal unsafe NxWheelShapeDesc* GetNx()
		{
			return (NxWheelShapeDesc*)base.data;
		}

		internal static unsafe ShapeDesc Wrap(NxShapeDesc* desc)
		{
			return new WheelShapeDesc((NxWheelShapeDesc*)desc);
		}

		public WheelShapeDesc Clone()
		{
			return new WheelShapeDesc(this);
		}

		/// <summary>
		/// Deletes each proxy that exists and clears its field so a second call skips it, then
		/// releases native memory through releaseNative.
		/// </summary>
		unsafe void disposeProxies()
		{
			var p = proxySuspension;
			if (p != null) {
				p.DeleteSelf();
				proxySuspension = null;
			}
			var p2 = proxyLongitudalTireForceFunction;
			if (p2 != null) {
				p2.DeleteSelf();
				proxyLongitudalTireForceFunction = null;
			}
			var p3 = proxyLateralTireForceFunction;
			if (p3 != null) {
				p3.DeleteSelf();
				proxyLateralTireForceFunction = null;
			}
			releaseNative();
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _disposeCalledFromMethod)
		{
			// Explicit disposal removes the proxies first, and the finally block makes the base
			// still run if that step throws.
			if (_disposeCalledFromMethod) {
				try {
					disposeProxies();
				}
				finally {
					base.Dispose(true);
				}
			}
			else {
				// Finalizer path: the managed proxies are left alone, and only releaseNative runs
				// before the base.
				try {
					releaseNative();
				}
				finally {
					base.Dispose(false);
				}
			}
		}

		public unsafe SpringDesc Suspension {
			get {
				// Technically assigning that field here isn't thread-safe, but the worst that could happen would be a memory leak, so it doesn't really matter.
				if (proxySuspension == null) {
					var pdata = data;
					// With no native block the getter returns null instead of creating a proxy.
					if (pdata != null) {
						// Passes the address of the suspension struct inside the native
						// descriptor, not a copy of its contents.
						proxySuspension = new SpringDesc(&pdata->suspension);
					}
				}
				return proxySuspension;
			}
		}

		public unsafe TireFunctionDesc LongitudalTireForceFunction {
			get {
				// Technically assigning that field here isn't thread-safe, but the worst that could happen would be a memory leak, so it doesn't really matter.
				if (proxyLongitudalTireForceFunction == null) {
					var pdata = data;
					if (pdata != null) {
						// Same lazy pattern as Suspension, over the longitudinal tire function
						// struct.
						proxyLongitudalTireForceFunction = new TireFunctionDesc(&pdata->longitudalTireForceFunction);
					}
				}
				return proxyLongitudalTireForceFunction;
			}
		}

		public unsafe TireFunctionDesc LateralTireForceFunction {
			get {
				// Technically assigning that field here isn't thread-safe, but the worst that could happen would be a memory leak, so it doesn't really matter.
				if (proxyLateralTireForceFunction == null) {
					var pdata = data;
					if (pdata != null) {
						// Same lazy pattern, over the lateral tire function struct.
						proxyLateralTireForceFunction = new TireFunctionDesc(&pdata->lateralTireForceFunction);
					}
				}
				return proxyLateralTireForceFunction;
			}
		}

		[MyDocAttr(typeof(NxShapeDesc), "radius", false)]
		public unsafe float Radius {
			get { return data->radius; }
			set { data->radius = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "suspensionTravel", false)]
		public unsafe float SuspensionTravel {
			get { return data->suspensionTravel; }
			set { data->suspensionTravel = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "inverseWheelMass", false)]
		public unsafe float InverseWheelMass {
			get { return data->inverseWheelMass; }
			set { data->inverseWheelMass = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "motorTorque", false)]
		public unsafe float MotorTorque {
			get { return data->motorTorque; }
			set { data->motorTorque = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "brakeTorque", false)]
		public unsafe float BrakeTorque {
			get { return data->brakeTorque; }
			set { data->brakeTorque = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "steerAngle", false)]
		public unsafe float SteerAngle {
			get { return data->steerAngle; }
			set { data->steerAngle = value; }
		}

		[MyDocAttr(typeof(NxShapeDesc), "wheelFlags", false)]
		public unsafe WheelShapeFlags WheelFlags {
			get { return (WheelShapeFlags)data->wheelFlags; }
			// Raw flag bits stored as an int without validation.
			set { data->wheelFlags = (int)value; }
		}
	}
}

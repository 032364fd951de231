using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	/// <summary>
	/// Base Shape class for collision primitives.
	/// </summary>
	public partial class Shape : Proxy
	{
		/// <summary>
		/// Picks the wrapper for a native shape. The first type test that returns non-null wins,
		/// and anything unmatched gets a plain Shape. The descriptor must be of the matching type
		/// or null, otherwise the cast throws InvalidCastException.
		/// </summary>
		internal static unsafe Shape Wrap(Actor a, NxShape* b, ShapeDesc c)
		{
			NxBoxShape* box = Module1.NxShape_isBox(b);
			if (box != null) return BoxShape.Wrap(a, box, (BoxShapeDesc)c);
			NxSphereShape* sphere = Module1.NxShape_isSphere(b);
			if (sphere != null) return SphereShape.Wrap(a, sphere, (SphereShapeDesc)c);
			NxCapsuleShape* capsule = Module1.NxShape_isCapsule(b);
			if (capsule != null) return CapsuleShape.Wrap(a, capsule, (CapsuleShapeDesc)c);
			NxPlaneShape* plane = Module1.NxShape_isPlane(b);
			if (plane != null) return PlaneShape.Wrap(a, plane, (PlaneShapeDesc)c);
			NxTriangleMeshShape* triangleMesh = Module1.NxShape_isTriangleMesh(b);
			if (triangleMesh != null) return TriangleMeshShape.Wrap(a, triangleMesh, (TriangleMeshShapeDesc)c);
			NxHeightFieldShape* heightField = Module1.NxShape_isHeightField(b);
			if (heightField != null) return HeightFieldShape.Wrap(a, heightField, (HeightFieldShapeDesc)c);
			NxWheelShape* wheel = Module1.NxShape_isWheel(b);
			if (wheel != null) return WheelShape.Wrap(a, wheel, (WheelShapeDesc)c);
			NxConvexShape* convex = Module1.NxShape_isConvexMesh(b);
			if (convex != null) return ConvexShape.Wrap(a, convex, (ConvexShapeDesc)c);
			else return new Shape(a, b);
		}

		/// <summary>
		/// Gets the actor that owns this shape.
		/// </summary>
		public Actor Actor { get { return Owner; } }
		Shape.ProxyFlags flags;
		/// <summary>
		/// Proxy modification flags.
		/// </summary>
		public Shape.ProxyFlags Flags { get { return flags; } }

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
		{
			if (a)
			{
				// base.Dispose(true) runs in the finally even if ReleaseManaged throws, and the
				// return keeps the base from being disposed a second time below.
				try
				{
					ReleaseManaged();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(a);
		}

		/// <summary>
		/// Contains various flags to change the behavior of a proxy.
		/// </summary>
		public class ProxyFlags : ShapeBitFlags
		{
			internal unsafe ProxyFlags(NxShape* data) : base(data) { }
		}
	}

	///<summary>
	///Concrete shape class for box shapes.
	///<para>Users of the NxBoxShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public class BoxShape : Shape
	{

		/// <summary>
		/// Reinterprets the base pointer. This is valid because this type is only built by Wrap
		/// from a pointer that isBox returned.
		/// </summary>
		internal unsafe NxBoxShape* ptr { get { return (NxBoxShape*)base.ptr; } }
		internal unsafe NxBoxShape* GetNx() { return (NxBoxShape*)base.ptr; }

		/// <summary>
		/// Private, so only Wrap creates box wrappers.
		/// </summary>
		private unsafe BoxShape(Actor actor, NxBoxShape* ptr, BoxShapeDesc Desc)
			: base(actor, (NxShape*)ptr)
		{
		}


		internal static unsafe Shape Wrap(Actor actor, NxBoxShape* shape, BoxShapeDesc Desc)
		{
			return new BoxShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for sphere shapes.
	///<para>Users of the NxSphereShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public class SphereShape : Shape
	{
		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isSphere.
		/// </summary>
		internal unsafe NxSphereShape* ptr { get { return (NxSphereShape*)base.ptr; } }
		internal unsafe NxSphereShape* GetNx() { return (NxSphereShape*)base.ptr; }

		private unsafe SphereShape(Actor actor, NxSphereShape* ptr, SphereShapeDesc Desc)
			: base(actor, (NxShape*)ptr)
		{
		}


		internal static unsafe Shape Wrap(Actor actor, NxSphereShape* shape, SphereShapeDesc Desc)
		{
			return new SphereShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for capsule (i.e. sphere-swept-line) shapes.
	///<para>Users of the NxCapsuleShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public class CapsuleShape : Shape
	{

		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isCapsule.
		/// </summary>
		internal unsafe NxCapsuleShape* ptr { get { return (NxCapsuleShape*)base.ptr; } }
		internal unsafe NxCapsuleShape* GetNx() { return (NxCapsuleShape*)base.ptr; }

		private unsafe CapsuleShape(Actor actor, NxCapsuleShape* ptr, CapsuleShapeDesc Desc)
			: base(actor, (NxShape*)ptr)
		{
		}


		internal static unsafe Shape Wrap(Actor actor, NxCapsuleShape* shape, CapsuleShapeDesc Desc)
		{
			return new CapsuleShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for plane shapes.
	///<para>A plane shape extends to infinity, and forms a full-fledged part of the the static environment.
	///There is no NxActor::createShape() method because plane shapes are not to be attached to dynamic bodies.</para>
    ///<para>By default plane shapes are set to NX_SHAPE_POSE, allowing them to be instanced multiple times.</para>
	///</summary>
	public class PlaneShape : Shape
	{

		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isPlane.
		/// </summary>
		internal unsafe NxPlaneShape* ptr { get { return (NxPlaneShape*)base.ptr; } }
		internal unsafe NxPlaneShape* GetNx() { return (NxPlaneShape*)base.ptr; }

		private unsafe PlaneShape(Actor actor, NxPlaneShape* ptr, PlaneShapeDesc Desc)
			: base(actor, (NxShape*)ptr)
		{
		}


		internal static unsafe Shape Wrap(Actor actor, NxPlaneShape* shape, PlaneShapeDesc Desc)
		{
			return new PlaneShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for triangle mesh shapes.
	///<para>Users of the NxTriangleMeshShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public class TriangleMeshShape : Shape
	{
		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isTriangleMesh.
		/// </summary>
		internal unsafe NxTriangleMeshShape* ptr { get { return (NxTriangleMeshShape*)base.ptr; } }
		internal unsafe NxTriangleMeshShape* GetNx() { return (NxTriangleMeshShape*)base.ptr; }

		private unsafe TriangleMeshShape(Actor actor, NxTriangleMeshShape* ptr, TriangleMeshShapeDesc Desc)
			:base(actor, (NxShape*)ptr) {}


		internal static unsafe Shape Wrap(Actor actor, NxTriangleMeshShape* shape, TriangleMeshShapeDesc Desc)
		{
			return new TriangleMeshShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for convex hull shapes.
	///<para>Users of the NxConvexShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public class ConvexShape : Shape
	{
		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isConvex.
		/// </summary>
		internal unsafe NxConvexShape* ptr { get { return (NxConvexShape*)base.ptr; } }
		internal unsafe NxConvexShape* GetNx() { return (NxConvexShape*)base.ptr; }

		private unsafe ConvexShape(Actor actor, NxConvexShape* ptr, ConvexShapeDesc Desc)
			:base(actor, (NxShape*)ptr) {}


		internal static unsafe Shape Wrap(Actor actor, NxConvexShape* shape, ConvexShapeDesc Desc)
		{
			return new ConvexShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for 2D height field.
	///<para>Users of the NxHeightFieldShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public class HeightFieldShape : Shape
	{

		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isHeightField.
		/// </summary>
		internal unsafe NxHeightFieldShape* ptr { get { return (NxHeightFieldShape*)base.ptr; } }
		internal unsafe NxHeightFieldShape* GetNx() { return (NxHeightFieldShape*)base.ptr; }

		private unsafe HeightFieldShape(Actor actor, NxHeightFieldShape* ptr, HeightFieldShapeDesc Desc)
			: base(actor, (NxShape*)ptr)
		{
		}


		internal static unsafe Shape Wrap(Actor actor, NxHeightFieldShape* shape, HeightFieldShapeDesc Desc)
		{
			return new HeightFieldShape(actor, shape, Desc);
		}
	}
	///<summary>
	///Concrete shape class for wheels.
	///<para>Users of the NxWheelShape class should not call the constructor or destructor directly; instead,
    ///they should use the NxActor::createShape() and NxActor::releaseShape() methods.</para>
	///</summary>
	public partial class WheelShape : Shape
	{

		private unsafe giNxUserWheelContactModify* callback;
		internal TireFunctionDesc proxyLongitudalTireForceFunction;
		internal TireFunctionDesc proxyLateralTireForceFunction;
		internal SpringDesc proxySuspension;
		/// <summary>
		/// Same reinterpretation as in BoxShape, with the pointer coming from isWheel.
		/// </summary>
		internal unsafe NxWheelShape* ptr { get { return (NxWheelShape*)base.ptr; } }
		internal unsafe NxWheelShape* GetNx() { return (NxWheelShape*)base.ptr; }

		private unsafe WheelShape(Actor actor, NxWheelShape* ptr, WheelShapeDesc Desc)
			: base(actor, (NxShape*)ptr)
		{
			// error is set only after Init returns, so it marks success. If Init throws, the
			// finally disposes the half-built wrapper before the exception leaves the constructor.
			bool error = false;
			try
			{
				Init(Desc);
				error = true;
			}
			finally { if (!error) base.Dispose(true); }
		}


		internal static unsafe Shape Wrap(Actor actor, NxWheelShape* shape, WheelShapeDesc Desc)
		{
			return new WheelShape(actor, shape, Desc);
		}
		unsafe private void Init(WheelShapeDesc a)
		{
			// Cleared before the property is assigned. A null descriptor leaves the wheel without
			// a contact-modify callback.
			callback = null;
			if (a != null) WheelContactModify = a.WheelContactModify;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
		{
			// The disposing path releases managed state, and only the finalizer path calls
			// ReleaseUnmanaged. Each path ends in base.Dispose even if its release step throws.
			if (a)
			{
				try
				{
					ReleaseManaged();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				ReleaseUnmanaged();
			}
			finally
			{
				base.Dispose(a);
			}
		}


	}
}

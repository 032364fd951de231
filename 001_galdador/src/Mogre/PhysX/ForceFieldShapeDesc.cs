/*
 * Wraps a native force-field shape descriptor pointer in a managed object, picking the managed
 * subclass from the native shape type, and exposes its pose and type read-only. Disposal is passed
 * on to the base class, which holds the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	public class ForceFieldShapeDesc : NativeShapeDesc
	{
		internal unsafe ForceFieldShapeDesc(NxForceFieldShapeDesc* subclassdata)
			: base(subclassdata)
		{
		}

		/// <summary>
		/// Dispatches on the native type tag: sphere, box, capsule and convex descriptors go to
		/// their subclass Wrap, with the pointer cast to match. Any other type falls back to a
		/// plain ForceFieldShapeDesc over the same pointer.
		/// </summary>
		internal unsafe static ForceFieldShapeDesc Wrap(Physics __unnamed000, NxForceFieldShapeDesc* data)
		{
			switch (((NxShapeType)data->getType()))
			{
			case NxShapeType.NX_SHAPE_SPHERE:
				return SphereForceFieldShapeDesc.Wrap(__unnamed000, (NxSphereForceFieldShapeDesc*)data);
			case NxShapeType.NX_SHAPE_BOX:
				return BoxForceFieldShapeDesc.Wrap(__unnamed000, (NxBoxForceFieldShapeDesc*)data);
			case NxShapeType.NX_SHAPE_CAPSULE:
				return CapsuleForceFieldShapeDesc.Wrap(__unnamed000, (NxCapsuleForceFieldShapeDesc*)data);
			case NxShapeType.NX_SHAPE_CONVEX:
				return ConvexForceFieldShapeDesc.Wrap(__unnamed000, (NxConvexForceFieldShapeDesc*)data);
			}
			return new ForceFieldShapeDesc(data);
		}

		[MyDocAttr(typeof(NxForceFieldShapeDesc), "pose", false)]
		public unsafe Matrix4 Pose
		{
			// Converts the native pose on each read.
			get { return data->pose.ToMatrix(); }
		}

		public unsafe ShapeTypes Type
		{
			get { return (ShapeTypes)data->getType(); }
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}

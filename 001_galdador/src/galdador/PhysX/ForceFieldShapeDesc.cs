/*
 * Base wrapper for native force-field shape descriptors. Wrap reads the native type and hands the
 * pointer to the matching subclass, falling back to a plain ForceFieldShapeDesc for any other type
 * value.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	public class ForceFieldShapeDesc : ForceFieldShapeDescBase
	{
		internal unsafe ForceFieldShapeDesc(NxForceFieldShapeDesc* subclassdata) : base(subclassdata)
		{
		}

		internal unsafe static ForceFieldShapeDesc Wrap(Physics physics, NxForceFieldShapeDesc* data)
		{
			// 1 goes to sphere, 2 to box, 3 to capsule and 5 to convex; any other value, 4
			// included, gets the base wrapper and the physics argument is dropped.
			switch ((int)Module1.NxForceFieldShapeDesc_getType(data))
			{
			case 1:
				return SphereForceFieldShapeDesc.Wrap(physics, (NxSphereForceFieldShapeDesc*)data);
			case 2:
				return BoxForceFieldShapeDesc.Wrap(physics, (NxBoxForceFieldShapeDesc*)data);
			case 3:
				return CapsuleForceFieldShapeDesc.Wrap(physics, (NxCapsuleForceFieldShapeDesc*)data);
			case 5:
				return ConvexForceFieldShapeDesc.Wrap(physics, (NxConvexForceFieldShapeDesc*)data);
			}
			return new ForceFieldShapeDesc(data);
		}

		[MyDocAttr(typeof(NxForceFieldShapeDesc), "pose", false)]
		public unsafe Microsoft.Xna.Framework.Matrix Pose
		{
			get
			{
				// Pose is read-only here and reads the matrix at byte 8, the region the
				// subclasses' CopyFrom copies through CopyMat34.
				return Module1.ToXna((NxMat34*)((byte*)this.data + 8));
			}
		}

		public unsafe ShapeTypes Type
		{
			get
			{
				return (ShapeTypes)((int)Module1.NxForceFieldShapeDesc_getType(this.data));
			}
		}

		[HandleProcessCorruptedStateExceptions]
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
				return;
			}
			base.Dispose(false);
		}
	}
}

/*
 * Typed view of a sphere force-field shape descriptor in native memory, whose Radius property
 * reads and writes the float at byte 64. CopyFrom copies the source's native fields one at a time,
 * and the obsolete Copy forwards to it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	public partial class SphereForceFieldShapeDesc : ForceFieldShapeDesc
	{
		internal unsafe static SphereForceFieldShapeDesc Wrap(Physics physics, NxSphereForceFieldShapeDesc* desc)
		{
			return new SphereForceFieldShapeDesc(physics, desc);
		}

		internal unsafe NxSphereForceFieldShapeDesc* data
		{
			get
			{
				return (NxSphereForceFieldShapeDesc*)base.data;
			}
		}

		internal unsafe NxSphereForceFieldShapeDesc* GetNx()
		{
			return (NxSphereForceFieldShapeDesc*)base.data;
		}

		[Obsolete("Use SphereForceFieldShapeDesc::CopyFrom instead.")]
		public SphereForceFieldShapeDesc Copy(SphereForceFieldShapeDesc From)
		{
			return this.CopyFrom(From);
		}

		public unsafe SphereForceFieldShapeDesc CopyFrom(SphereForceFieldShapeDesc From)
		{
			NxSphereForceFieldShapeDesc* ptr = (NxSphereForceFieldShapeDesc*)From.data;
			// Copying starts at byte 4, so the word at byte 0 keeps this object's value. The pose
			// at 8 goes through CopyMat34 because it is a matrix rather than a single word.
			NxSphereForceFieldShapeDesc* ptr2 = (NxSphereForceFieldShapeDesc*)base.data;
			*(int*)((byte*)ptr2 + 4) = *(int*)((byte*)ptr + 4);
			Module1.CopyMat34((NxMat34*)((byte*)ptr2 + 8), (NxMat34*)((byte*)ptr + 8));
			*(int*)((byte*)ptr2 + 56) = *(int*)((byte*)ptr + 56);
			*(int*)((byte*)ptr2 + 60) = *(int*)((byte*)ptr + 60);
			*(float*)((byte*)ptr2 + 64) = *(float*)((byte*)ptr + 64);
			// Only one float follows the words at 56 and 60 here, at byte 64, whereas the capsule
			// copy also moves a second float at 68.
			return this;
		}

		public SphereForceFieldShapeDesc Clone()
		{
			return new SphereForceFieldShapeDesc(this);
		}

		[MyDocAttr(typeof(NxForceFieldShapeDesc), "radius", false)]
		public unsafe float Radius
		{
			get
			{
				return *(float*)((byte*)base.data + 64);
			}
			// The setter writes the value unchecked, so any float, including zero or negative, is
			// stored.
			set
			{
				*(float*)((byte*)base.data + 64) = value;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing path does no work of its own, and both paths end in the matching base
			// Dispose call.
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

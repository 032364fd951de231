/*
 * Typed view of a capsule force-field shape descriptor in native memory. Radius and Height read
 * and write floats at byte offsets 64 and 68 of the block the base class holds. CopyFrom copies
 * the source's native fields into this object's block one at a time, and the obsolete Copy
 * forwards to it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	public partial class CapsuleForceFieldShapeDesc : ForceFieldShapeDesc
	{
		internal unsafe static CapsuleForceFieldShapeDesc Wrap(Physics physics, NxCapsuleForceFieldShapeDesc* desc)
		{
			return new CapsuleForceFieldShapeDesc(physics, desc);
		}

		internal unsafe NxCapsuleForceFieldShapeDesc* data
		{
			get
			{
				return (NxCapsuleForceFieldShapeDesc*)base.data;
			}
		}

		internal unsafe NxCapsuleForceFieldShapeDesc* GetNx()
		{
			return (NxCapsuleForceFieldShapeDesc*)base.data;
		}

		[Obsolete("Use CapsuleForceFieldShapeDesc::CopyFrom instead.")]
		public CapsuleForceFieldShapeDesc Copy(CapsuleForceFieldShapeDesc From)
		{
			// Copy adds nothing of its own, so changes to copy behaviour belong in CopyFrom.
			return this.CopyFrom(From);
		}

		public unsafe CapsuleForceFieldShapeDesc CopyFrom(CapsuleForceFieldShapeDesc From)
		{
			// The copy goes field by field from byte 4 upward, so the word at byte 0 is never
			// copied. The pose at 8 through 55 is copied through CopyMat34.
			NxCapsuleForceFieldShapeDesc* ptr = (NxCapsuleForceFieldShapeDesc*)From.data;
			NxCapsuleForceFieldShapeDesc* ptr2 = (NxCapsuleForceFieldShapeDesc*)base.data;
			*(int*)((byte*)ptr2 + 4) = *(int*)((byte*)ptr + 4);
			Module1.CopyMat34((NxMat34*)((byte*)ptr2 + 8), (NxMat34*)((byte*)ptr + 8));
			*(int*)((byte*)ptr2 + 56) = *(int*)((byte*)ptr + 56);
			*(int*)((byte*)ptr2 + 60) = *(int*)((byte*)ptr + 60);
			*(float*)((byte*)ptr2 + 64) = *(float*)((byte*)ptr + 64);
			*(float*)((byte*)ptr2 + 68) = *(float*)((byte*)ptr + 68);
			// Offsets 64 and 68 are the ones Radius and Height use, so after the copy both
			// properties return the source's values.
			return this;
		}

		public CapsuleForceFieldShapeDesc Clone()
		{
			return new CapsuleForceFieldShapeDesc(this);
		}

		[MyDocAttr(typeof(NxForceFieldShapeDesc), "radius", false)]
		public unsafe float Radius
		{
			get
			{
				return *(float*)((byte*)base.data + 64);
			}
			// The setter stores the value as given, with no range check, so zero or negative radii
			// reach native memory unchanged.
			set
			{
				*(float*)((byte*)base.data + 64) = value;
			}
		}

		[MyDocAttr(typeof(NxForceFieldShapeDesc), "height", false)]
		public unsafe float Height
		{
			get
			{
				return *(float*)((byte*)base.data + 68);
			}
			// Like Radius, Height is written straight to byte 68 with no validation.
			set
			{
				*(float*)((byte*)base.data + 68) = value;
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

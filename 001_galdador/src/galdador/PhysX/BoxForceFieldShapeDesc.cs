/*
 * Typed view of a box force-field shape descriptor held in native memory. Wrap builds the wrapper
 * over a native pointer, and the data property and GetNx reinterpret the base class's pointer as
 * the box layout. CopyFrom copies native contents through a Module1 helper, and Dimensions reads a
 * vector out of that memory.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	public partial class BoxForceFieldShapeDesc : ForceFieldShapeDesc
	{
		internal unsafe static BoxForceFieldShapeDesc Wrap(Physics physics, NxBoxForceFieldShapeDesc* desc)
		{
			return new BoxForceFieldShapeDesc(physics, desc);
		}

		internal unsafe NxBoxForceFieldShapeDesc* data
		{
			get
			{
				return (NxBoxForceFieldShapeDesc*)base.data;
			}
		}

		internal unsafe NxBoxForceFieldShapeDesc* GetNx()
		{
			return (NxBoxForceFieldShapeDesc*)base.data;
		}

		[Obsolete("Use BoxForceFieldShapeDesc::CopyFrom instead.")]
		public unsafe BoxForceFieldShapeDesc Copy(BoxForceFieldShapeDesc From)
		{
			// Copy and CopyFrom make the same helper call and both return this, so calls can be
			// chained.
			Module1.CopyBoxForceFieldShapeDesc((NxBoxForceFieldShapeDesc*)base.data, (NxBoxForceFieldShapeDesc*)From.data);
			return this;
		}

		public unsafe BoxForceFieldShapeDesc CopyFrom(BoxForceFieldShapeDesc From)
		{
			Module1.CopyBoxForceFieldShapeDesc((NxBoxForceFieldShapeDesc*)base.data, (NxBoxForceFieldShapeDesc*)From.data);
			return this;
		}

		public BoxForceFieldShapeDesc Clone()
		{
			return new BoxForceFieldShapeDesc(this);
		}

		[MyDocAttr(typeof(NxForceFieldShapeDesc), "dimensions", false)]
		public unsafe Microsoft.Xna.Framework.Vector3 Dimensions
		{
			get
			{
				// Dimensions has no setter; it converts the vector stored from byte 64 of the
				// native block into an XNA Vector3.
				return Module1.ToXna((NxVec3*)((byte*)base.data + 64));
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

/*
 * Typed view of a convex force-field shape descriptor that pairs a managed ConvexMesh reference
 * with the native int at byte 64 of the descriptor block. The ConvexMesh property, CopyCustom and
 * CopyFrom each store the reference first and then write Module1.ConvexMeshSlot of it into offset
 * 64, so the two sides agree. On the disposing path, Dispose drops the reference before the base
 * class disposes.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	public partial class ConvexForceFieldShapeDesc : ForceFieldShapeDesc
	{
		/// <summary>
		/// Assigning this public field directly skips the write to offset 64, so the native slot
		/// keeps its old value; the ConvexMesh property updates both.
		/// </summary>
		public ConvexMesh convexmesh;

		internal unsafe static ConvexForceFieldShapeDesc Wrap(Physics physics, NxConvexForceFieldShapeDesc* desc)
		{
			return new ConvexForceFieldShapeDesc(physics, desc);
		}

		internal unsafe NxConvexForceFieldShapeDesc* data
		{
			get
			{
				return (NxConvexForceFieldShapeDesc*)base.data;
			}
		}

		internal unsafe NxConvexForceFieldShapeDesc* GetNx()
		{
			return (NxConvexForceFieldShapeDesc*)base.data;
		}

		[Obsolete("Use ConvexForceFieldShapeDesc::CopyFrom instead.")]
		public ConvexForceFieldShapeDesc Copy(ConvexForceFieldShapeDesc From)
		{
			return this.CopyFrom(From);
		}

		public unsafe ConvexForceFieldShapeDesc CopyFrom(ConvexForceFieldShapeDesc From)
		{
			NxConvexForceFieldShapeDesc* ptr = (NxConvexForceFieldShapeDesc*)From.data;
			NxConvexForceFieldShapeDesc* ptr2 = (NxConvexForceFieldShapeDesc*)base.data;
			*(int*)((byte*)ptr2 + 4) = *(int*)((byte*)ptr + 4);
			Module1.CopyMat34((NxMat34*)((byte*)ptr2 + 8), (NxMat34*)((byte*)ptr + 8));
			*(int*)((byte*)ptr2 + 56) = *(int*)((byte*)ptr + 56);
			*(int*)((byte*)ptr2 + 60) = *(int*)((byte*)ptr + 60);
			*(int*)((byte*)ptr2 + 64) = *(int*)((byte*)ptr + 64);
			// The raw int at 64 copied above is replaced here by ConvexMeshSlot of the source's
			// mesh. This keeps the managed reference and the native field in step.
			ConvexMesh convexmesh = From.convexmesh;
			this.convexmesh = convexmesh;
			*(int*)((byte*)base.data + 64) = Module1.ConvexMeshSlot(convexmesh);
			return this;
		}

		public ConvexForceFieldShapeDesc Clone()
		{
			return new ConvexForceFieldShapeDesc(this);
		}

		public unsafe void CopyCustom(ConvexForceFieldShapeDesc other)
		{
			// CopyCustom copies only the mesh reference and its slot, leaving the pose and other
			// native fields as they were, unlike CopyFrom.
			ConvexMesh convexmesh = other.convexmesh;
			this.convexmesh = convexmesh;
			*(int*)((byte*)base.data + 64) = Module1.ConvexMeshSlot(convexmesh);
		}

		public unsafe ConvexMesh ConvexMesh
		{
			get
			{
				return this.convexmesh;
			}
			set
			{
				this.convexmesh = value;
				*(int*)((byte*)base.data + 64) = Module1.ConvexMeshSlot(value);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Clearing the field drops only this wrapper's reference; the int at offset 64
					// is left as it was.
					this.convexmesh = null;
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

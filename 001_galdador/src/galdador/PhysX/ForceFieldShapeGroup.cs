/*
 * Managed wrapper for a native force-field shape group that exposes its owning scene and its
 * shapes. The shapes are an enumerable built by ForceFieldShape.Create, and disposal releases them
 * before the base class.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	public partial class ForceFieldShapeGroup : ForceFieldShapeGroupBase
	{
		internal ListedForceFieldShape First;

		internal unsafe static ForceFieldShapeGroup Wrap(Physics physics, NxForceFieldShapeGroup* ptr)
		{
			// Unlike the descriptor Wrap methods, this Wrap does not pass the physics argument to
			// the constructor.
			return new ForceFieldShapeGroup(ptr);
		}

		public Scene Scene
		{
			get
			{
				return base.Owner;
			}
		}

		public IEnumerableWithCount<ForceFieldShape> Shapes
		{
			get
			{
				// Each read calls ForceFieldShape.Create again with this group rather than
				// returning a stored collection.
				return ForceFieldShape.Create(this);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// DisposeShapes runs before base.Dispose(true), and the finally makes the base
					// dispose run even if DisposeShapes throws.
					this.DisposeShapes();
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

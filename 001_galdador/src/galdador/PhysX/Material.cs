using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	///<summary>
	///Represents a the intrinsic surface properties of a surface.
	///
	///For each material it is specified how much static friction, dynamic friction, and restitution the
	///corresponding surface has. In addition there are three ways to specify how friction and restitution
	///are combined - ie how the material coefficients so to speak multiply or average. Finally there are
	///various flags for using different effects such as anisotropic dynamic friction or behavior for colliding
	///with non-axis aligned boxes.
	///
	///To attach a Material to a shape see NxShape::setMaterial().
	///
	///Material is created with/destroyed by deleting; use SDK::createMaterial() NxMaterialDesc and NxScene::releaseMaterial().
	///</summary>
	public unsafe partial class Material : MaterialBase
	{
		/// <summary>
		/// error is set only once Register succeeds. If registering with the scene throws, the
		/// finally disposes the wrapper before the exception propagates.
		/// </summary>
		internal unsafe Material(Scene Scene, NxMaterial* ptr) : base(ptr) { bool error = false; try { Register(Scene); error = true; } finally { if (!error) base.Dispose(true); } }
		public Scene Scene { get { return Owner; } }

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
		{
			// base.Dispose(true) runs even if ReleaseManaged throws, and the return stops the base
			// from being disposed twice.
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
			base.Dispose(a);
		}
	}
}

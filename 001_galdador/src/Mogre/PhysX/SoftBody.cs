/*
 * Soft-body scene object that exposes its owning scene, a default save overload and proxy data
 * fields.
 */
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	public partial class SoftBody : SceneObject
	{
		public Scene Scene
		{
			get { return Owner; }
		}

		public void SaveStateToStream(System.IO.Stream Stream)
		{
			SaveStateToStream(Stream, false);
		}

		internal GroupsMask proxyGroupsMask;

		internal MeshData proxyMeshData;

		internal SoftBodySplitPairData proxySplitPairData;

		private void FinalizeNative()
		{
		}

		/// <summary>
		/// Explicit disposal destroys the native object, while finalization only calls
		/// FinalizeNative. The finally blocks dispose the base class even if either step throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DestroyNative();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					FinalizeNative();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

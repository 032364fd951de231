using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	public partial class SoftBody : SoftBodyBase
	{
		private void ReleaseUnmanaged()
		{
		}

		public Scene Scene
		{
			get
			{
				return base.Owner;
			}
		}

		public void SaveStateToStream(Stream Stream)
		{
			this.SaveStateToStream(Stream, false);
		}

		/// <summary>
		/// On the disposing path DeleteProxyObjects runs before base.Dispose(true), and the finally
		/// makes the base dispose run even if DeleteProxyObjects throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DeleteProxyObjects();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			try
			{
				// The finalizer path skips DeleteProxyObjects and reaches base.Dispose(false) after
				// ReleaseUnmanaged.
				this.ReleaseUnmanaged();
			}
			finally
			{
				base.Dispose(false);
			}
		}

		internal GroupsMask proxyGroupsMask;

		internal MeshData proxyMeshData;

		internal SoftBodySplitPairData proxySplitPairData;
	}
}

/*
 * Wraps a pointer to a native NxContactCallbackData without owning it. The constructor stores the
 * pointer, and IsDisposed and ToString test it for null. Both the Dispose(true) path and the
 * finalizer path only clear it, so nothing here releases the native struct.
 */
using System;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	public class ContactCallbackBase : IDisposable
	{
		internal unsafe global::NxUserContactModify.NxContactCallbackData* data;

		public unsafe bool IsDisposed
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				// Disposal is tracked only by this pointer being null; there is no separate flag.
				return this.data == null;
			}
		}

		internal void PostSet ()
		{
		}

		protected unsafe ContactCallbackBase (global::NxUserContactModify.NxContactCallbackData* data)
		{
			this.data = data;
		}

		private unsafe void Dispose_destructor ()
		{
			this.data = null;
		}

		private unsafe void Finalize_destructor ()
		{
			this.data = null;
		}

		public unsafe override string ToString ()
		{
			string result;
			if (this.data == null)
			{
				result = "DISPOSED";
			}
			else
			{
				result = base.ToString ();
			}
			return result;
		}

		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
		{
			if (A_1)
			{
				this.Dispose_destructor ();
			}
			else
			{
				this.Finalize_destructor ();
			}
		}

		public void Dispose ()
		{
			this.Dispose (true);
			GC.SuppressFinalize (this);
		}
	}
}

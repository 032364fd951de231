// Simple Class For Fluid Emitter
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.ConstrainedExecution;

namespace galdador.PhysX
{
	public partial class FluidEmitter : WrapperObject
	{
		public Fluid Fluid
		{
			get
			{
				// Returns null when the owner is not a Fluid.
				return Owner as Fluid;
			}

		}

		// Flags
		internal ProxyFlags proxyFlags;
		public unsafe ProxyFlags Flags
		{
			get
			{
				NxFluidEmitter* ptr = this.ptr;
				// The proxy is built once, on the first read where the native pointer is non-null;
				// until then this returns null.
				if ((IntPtr)ptr != IntPtr.Zero && this.proxyFlags == null)
				{
					this.proxyFlags = new ProxyFlags(ptr);
				}
				return this.proxyFlags;
			}
		}



		public class ProxyFlags : ProxyBits<FluidEmitter.FluidEmitterFlag>
		{
			internal unsafe ProxyFlags(NxFluidEmitter* ptr) : base(ptr) { }
		}

		private void DisposeNativeResources()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// A disposing call releases managed resources, otherwise only native ones; either way
			// the base class is disposed in a finally block, even if that cleanup throws.
			if (disposing)
			{
				try
				{
					this.DisposeManagedResources();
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
					this.DisposeNativeResources();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

	}
}

/*
 * Wraps a native force field kernel pointer by passing it to UserDataCarrier. Disposal adds no
 * cleanup of its own and only forwards the manual flag to the base class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	public class ForceFieldKernel : UserDataCarrier
	{
		internal unsafe ForceFieldKernel(NxForceFieldKernel* ptr) : base(ptr)
			{ 
				}
		#region IDisposable Members

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool manual)
		{
			// Both branches just pass the flag through to the base class.
			if (manual)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}


		#endregion

	}
}

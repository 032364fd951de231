using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	public partial class ForceField : DisposableObject
	{
		internal GroupsMask proxyGroupsMask;

		/// <summary>
		/// Each call creates a new wrapper around the native pointer, so two calls with the same
		/// pointer give distinct managed objects.
		/// </summary>
		internal unsafe static ForceField Wrap(NxForceField* ptr) { return new ForceField(ptr); }


		/// <summary>
		/// Gets Scene, associated with this ForceField.
		/// </summary>
		public Scene Scene { get { return Owner; } }

		/// <summary>
		/// Gets a sequence of shape groups, associated with this ForceField.
		/// </summary>
		public IEnumerableWithCount<ForceFieldShapeGroup> ShapeGroups { get { return ForceFieldShapeGroup.Create(this); } }
		
		#region IDisposable Members
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool manual)
		{
			// On a manual dispose, OnDispose runs first; the finally block makes sure the base
			// cleanup still runs even if OnDispose throws.
			if (manual)
			{
				try
				{
					OnDispose();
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

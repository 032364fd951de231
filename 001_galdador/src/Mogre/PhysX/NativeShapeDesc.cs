/*
 * Holds a raw pointer to a native force-field shape descriptor plus a flag word, and controls its
 * destruction through the dispose pattern. Bit 1 is set on construction. Bit 2 marks the data as
 * owned by another object, and explicit disposal then throws instead of destroying it. A null
 * pointer is what IsDisposed and ToString treat as disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	public partial class NativeShapeDesc : IDisposable
	{
		internal unsafe global::NxForceFieldShapeDesc* data;

		internal uint flags;

		internal unsafe global::NxForceFieldShapeDesc* GetNx()
		{
			return data;
		}

		public void ApplyBoxShape(BoxForceFieldShapeDesc desc)
		{
		}

		public void ApplyCapsuleShape(CapsuleForceFieldShapeDesc desc)
		{
		}

		public void ApplySphereShape(SphereForceFieldShapeDesc desc)
		{
		}

		internal void PostSet()
		{
		}

		protected unsafe NativeShapeDesc(global::NxForceFieldShapeDesc* subclassdata)
		{
			data = subclassdata;
			flags |= 1;
		}

		private void _DisposeImpl()
		{
			if ((flags & 2) != 0)	// the data is owned by another object
				throw new InvalidOperationException("Attempted to dispose a desc that is owned by another object.");
			_DestroyData();
		}

		public unsafe bool IsDisposed { get { return data == null; } }

		public override unsafe string ToString()
		{
			if (data == null)
				return "DISPOSED";
			return base.ToString();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				if ((flags & 2) != 0)	// the data is owned by another object
					throw new InvalidOperationException("Attempted to dispose a desc that is owned by another object.");
				_DestroyData();
			}
			else
			{
				// The finalization path skips the ownership check and destroys the data directly.
				_DestroyData();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization stops a finalizer from running after the data is destroyed.
			System.GC.SuppressFinalize(this);
		}
	}
}

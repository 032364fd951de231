/*
 * Exposes the force field shape groups of a Scene as an
 * IEnumerableWithCount<ForceFieldShapeGroup>. Because the constructor is private, Create is the
 * way to obtain one. Every GetEnumerator call builds a nested Enumerator that keeps the Scene and
 * a native NxForceFieldShapeGroup pointer. Reading Current converts that pointer's userData back
 * into the managed shape group. Dispose on the collection or on an enumerator nulls its Scene
 * reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IntPtr = System.IntPtr;
using size_t = System.UInt32;
using Real = System.Single;
#nullable disable

namespace Mogre.PhysX
{
	unsafe internal partial class ForceFieldShapeGroupCollection : IEnumerableWithCount<ForceFieldShapeGroup>, IDisposable
	{
		private Scene ownerptr;
		private ForceFieldShapeGroupCollection(Scene ownerptr)
		{
			this.ownerptr = ownerptr;
		}
		internal virtual IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator();}
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
        public virtual IEnumerator<ForceFieldShapeGroup> GetEnumerator() { return new Enumerator(ownerptr);}
		/// <summary>
		/// Factory returning the interface type in place of the private constructor.
		/// </summary>
		internal static IEnumerableWithCount<ForceFieldShapeGroup> Create(Scene ownerptr) { return new ForceFieldShapeGroupCollection(ownerptr); }

		#region IDisposable Members

		protected virtual void Dispose(bool disposeManagedResources)
        {
            if (disposeManagedResources)
            {
				this.ownerptr = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
			System.GC.SuppressFinalize(this);
        }

		#endregion

		public partial class Enumerator : IEnumerator <ForceFieldShapeGroup>
		{
			private Scene ownerptr;
			/// <summary>
			/// Cursor into the native shape groups; null means no element is current, which is also
			/// its starting value.
			/// </summary>
			private NxForceFieldShapeGroup* current;
			public Enumerator(Scene ownerptr)
			{
				this.ownerptr = ownerptr;
				this.current = null;
			}
			object IEnumerator.Current { get { return Current;} }
			public virtual ForceFieldShapeGroup Current
			{
				get
				{
					// Throws InvalidOperationException while no element is selected, including
					// before any advance.
					if (current == null)
						throw new InvalidOperationException();
					// Maps the native group back to its managed wrapper by reading userData and
					// passing it to CastUserDataOrNull.
					return ForceFieldShapeGroupUserData.CastUserDataOrNull(current->userData);
				}
			}
			protected virtual void Dispose(bool disposeManagedResources)
            {
				// Drops the Scene on managed disposal; the false path does nothing.
				if (disposeManagedResources)
					this.ownerptr = null;
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
}

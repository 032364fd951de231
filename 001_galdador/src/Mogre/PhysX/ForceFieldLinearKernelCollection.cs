/*
 * Exposes a Scene's force field linear kernels as an IEnumerableWithCount<ForceFieldLinearKernel>.
 * Instances come only from Create, since the constructor is private. Each GetEnumerator call
 * returns a fresh nested Enumerator bound to the stored Scene. That enumerator holds a native
 * NxForceFieldLinearKernel pointer and, when Current is read, turns it back into a managed object
 * through the pointer's userData field. Disposing either the collection or an enumerator drops its
 * Scene reference.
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
	unsafe internal partial class ForceFieldLinearKernelCollection : IEnumerableWithCount<ForceFieldLinearKernel>, IDisposable
	{
		private Scene ownerptr;
		private ForceFieldLinearKernelCollection(Scene ownerptr)
		{
			this.ownerptr = ownerptr;
		}
		internal virtual IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator();}
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
        public virtual IEnumerator<ForceFieldLinearKernel> GetEnumerator() { return new Enumerator(ownerptr);}
		/// <summary>
		/// Returns the interface type, so callers never depend on the concrete class.
		/// </summary>
		internal static IEnumerableWithCount<ForceFieldLinearKernel> Create(Scene ownerptr) { return new ForceFieldLinearKernelCollection(ownerptr); }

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

		public partial class Enumerator : IEnumerator <ForceFieldLinearKernel>
		{
			private Scene ownerptr;
			/// <summary>
			/// Native element under the cursor. It starts null, meaning no current element yet.
			/// </summary>
			private NxForceFieldLinearKernel* current;
			public Enumerator(Scene ownerptr)
			{
				this.ownerptr = ownerptr;
				this.current = null;
			}
			object IEnumerator.Current { get { return Current;} }
			public virtual ForceFieldLinearKernel Current
			{
				get
				{
					// A null pointer means there is no element under the cursor, for example
					// before the first advance, so reading Current then throws
					// InvalidOperationException.
					if (current == null)
						throw new InvalidOperationException();
					// The managed kernel is recovered from the native object's userData slot
					// through CastUserDataOrNull.
					return ForceFieldLinearKernelUserData.CastUserDataOrNull(current->userData);
				}
			}
			protected virtual void Dispose(bool disposeManagedResources)
            {
				// Clears the Scene reference on the managed path; the native pointer is left as it
				// is.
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

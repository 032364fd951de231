/*
 * Exposes the joints of a Scene as an IEnumerableWithCount<Joint> built through Create, because
 * the constructor is private. GetEnumerator gives each caller its own nested Enumerator holding
 * the Scene and a native NxJoint pointer. When Current is read, the managed Joint is found from
 * that pointer's userData. Disposing the collection or an enumerator clears its Scene reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IntPtr = System.IntPtr;
using Mogre.PhysX;
using size_t = System.UInt32;
using Real = System.Single;
#nullable disable

namespace Mogre.PhysX
{
	unsafe internal partial class JointCollection : IEnumerableWithCount<Joint>, IDisposable
	{
		private Scene ownerptr;
		private JointCollection(Scene ownerptr)
		{
			this.ownerptr = ownerptr;
		}
		internal virtual IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator();}
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
        public virtual IEnumerator<Joint> GetEnumerator() { return new Enumerator(ownerptr);}
		/// <summary>
		/// Only construction path for callers outside the class; returns the interface.
		/// </summary>
		internal static IEnumerableWithCount<Joint> Create(Scene ownerptr) { return new JointCollection(ownerptr); }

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

		public partial class Enumerator : IEnumerator <Joint>
		{
			private Scene ownerptr;
			/// <summary>
			/// Native joint under the cursor; it starts null, meaning no joint is selected yet.
			/// </summary>
			private NxJoint* current;
			public Enumerator(Scene ownerptr)
			{
				this.ownerptr = ownerptr;
				this.current = null;
			}
			object IEnumerator.Current { get { return Current;} }
			public virtual Joint Current
			{
				get
				{
					// With no joint selected, reading Current throws InvalidOperationException
					// instead of dereferencing null.
					if (current == null)
						throw new InvalidOperationException();
					// Converts the native joint's userData back into the managed Joint through
					// CastUserDataOrNull.
					return JointUserData.CastUserDataOrNull(current->userData);
				}
			}
			protected virtual void Dispose(bool disposeManagedResources)
            {
				// Only the Scene reference is cleared, and only on the managed path.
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

/*
 * Wraps the fluids of a Scene in a read-only IList<Fluid>. IndexOf, Contains and CopyTo are built
 * on Count and the indexer, while every member that would change the list throws
 * NotSupportedException. Enumeration creates a nested Enumerator holding the same Scene and an
 * index that begins before the first element. Dispose drops the Scene reference held by the
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
#nullable disable

namespace Mogre.PhysX
{
	unsafe internal partial class FluidCollection : IList<Fluid>, IDisposable
	{
		internal Scene ownerptr;
		internal FluidCollection(Scene ownerptr)
		{
			this.ownerptr = ownerptr;
		}
		/// <summary>
		/// Sequential search using ==. It returns the position of the first equal fluid or -1, and
		/// Contains is true exactly when the result is not -1.
		/// </summary>
		public virtual int IndexOf(Fluid m) { for(int i = 0; i < Count; ++i) if (this[i] == m) return i; return -1;}
		public virtual bool Contains(Fluid m) { return IndexOf(m) != -1;}

		public virtual bool IsReadOnly { get { return true;} }
		public virtual void Add(Fluid o) { throw new NotSupportedException(); } 
		public virtual void Insert(int index, Fluid o) { throw new NotSupportedException(); }
		public virtual void RemoveAt(int index) { throw new NotSupportedException(); }
		public virtual bool Remove(Fluid o) { throw new NotSupportedException(); }
		public virtual void Clear() { throw new NotSupportedException(); }
		/// <summary>
		/// Writes elements to arr beginning at idx, without validating the space first. For idx 0
		/// and Count 4, slots 0 to 3 are filled. If arr cannot hold them, the array access throws
		/// once the loop passes its end.
		/// </summary>
		public virtual void CopyTo(Fluid[] arr, int idx) { for(int i = 0; i < Count; ++i) arr[i+idx] = this[i]; }
		internal virtual IEnumerator GetEnumeratorIEnumerable() { return GetEnumerator();}
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorIEnumerable(); }
        public virtual IEnumerator<Fluid> GetEnumerator() { return new Enumerator(ownerptr);}

		#region IDisposable Members

		/// <summary>
		/// Clears the owning Scene only when called for managed cleanup, as Dispose() does.
		/// </summary>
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

		public partial class Enumerator : IEnumerator <Fluid>
		{
			private Scene ownerptr;
			/// <summary>
			/// Begins at -1 so the first advance moves to element 0; Reset puts it back to -1.
			/// </summary>
			private int idx;
			public Enumerator(Scene ownerptr)
			{
				this.ownerptr = ownerptr;
				this.idx = -1;
			}
			public virtual void Reset() { idx = -1; }
			object IEnumerator.Current { get { return Current;} }
			protected virtual void Dispose(bool disposeManagedResources)
            {
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
}

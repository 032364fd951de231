/*
 * Presents a RaycastHitBuffer as a read-only IList<RaycastHit>. Lookups and copying walk the list
 * through Count and the indexer, and every mutator throws NotSupportedException. Enumeration hands
 * the same buffer to a nested Enumerator that keeps its own position. Dispose(true) only drops the
 * buffer reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	internal partial class RaycastHitList : IList<RaycastHit>, IDisposable
	{
		public partial class Enumerator : IEnumerator<RaycastHit>
		{
			private RaycastHitBuffer ownerptr;

			private int idx;

			object IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}

			public Enumerator (RaycastHitBuffer ownerptr)
			{
				this.ownerptr = ownerptr;
				// Starting at -1 places the enumerator before the first element, as IEnumerator
				// expects; Reset puts it back there.
				this.idx = -1;
			}

			private void Finalize_destructor ()
			{
			}

			public virtual void Reset ()
			{
				this.idx = -1;
			}

			protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
			{
			}

			public void Dispose ()
			{
				this.Dispose (true);
				GC.SuppressFinalize (this);
			}
		}

		internal RaycastHitBuffer ownerptr;

		public virtual bool IsReadOnly
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				return true;
			}
		}

		internal RaycastHitList (RaycastHitBuffer ownerptr)
		{
			this.ownerptr = ownerptr;
		}

		private void Finalize_destructor ()
		{
			this.ownerptr = null;
		}

		/// <summary>
		/// Linear search from index 0 using the default equality comparer. It returns the first
		/// matching index, or -1 when the list is empty or nothing matches.
		/// </summary>
		public virtual int IndexOf (RaycastHit m)
		{
			int num = 0;
			int count = this.Count;
			while (num < count)
			{
				RaycastHit raycastHit = this[num];
				if (EqualityComparer<RaycastHit>.Default.Equals (raycastHit, m))
				{
					return num;
				}
				num++;
			}
			return -1;
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public virtual bool Contains (RaycastHit m)
		{
			int num;
			if (this.IndexOf (m) == -1)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		public virtual void Add (RaycastHit a)
		{
			throw new NotSupportedException ();
		}

		public virtual void Insert (int a, RaycastHit b)
		{
			throw new NotSupportedException ();
		}

		public virtual void RemoveAt (int a)
		{
			throw new NotSupportedException ();
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public virtual bool Remove (RaycastHit a)
		{
			throw new NotSupportedException ();
		}

		public virtual void Clear ()
		{
			throw new NotSupportedException ();
		}

		/// <summary>
		/// Element num goes to arr[idx + num] with no bounds check here. An array shorter than idx
		/// + Count fails with the array's own IndexOutOfRangeException after the earlier elements
		/// are written.
		/// </summary>
		public virtual void CopyTo (RaycastHit[] arr, int idx)
		{
			int num = 0;
			int count = this.Count;
			while (num < count)
			{
				RaycastHit raycastHit = this[num];
				arr[num + idx] = raycastHit;
				num++;
			}
		}

		internal virtual IEnumerator GetEnumeratorIEnumerable ()
		{
			return this.GetEnumerator ();
		}

		/// <summary>
		/// The non-generic request is routed through GetEnumeratorIEnumerable to the generic
		/// method, so both interfaces return the same Enumerator type.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator ()
		{
			return this.GetEnumeratorIEnumerable ();
		}

		public virtual IEnumerator<RaycastHit> GetEnumerator ()
		{
			return new RaycastHitList.Enumerator (this.ownerptr);
		}

		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
		{
			if (A_1)
			{
				this.ownerptr = null;
			}
		}

		public void Dispose ()
		{
			this.Dispose (true);
			GC.SuppressFinalize (this);
		}
	}
}

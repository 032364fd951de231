/*
 * Presents a SweepQueryHitBuffer as a read-only IList<SweepQueryHit>. Elements are read through
 * Count and the indexer, and every mutator throws NotSupportedException. Enumeration goes through
 * a nested Enumerator that shares the buffer but keeps its own index. Dispose(true) only drops the
 * buffer reference, while Dispose(false) does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	internal partial class SweepQueryHitList : IList<SweepQueryHit>, IDisposable
	{
		public partial class Enumerator : IEnumerator<SweepQueryHit>
		{
			private SweepQueryHitBuffer ownerptr;

			private int idx;

			object IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}

			public Enumerator (SweepQueryHitBuffer ownerptr)
			{
				this.ownerptr = ownerptr;
				// Index -1 means before the first element, and Reset restores that position.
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

		internal SweepQueryHitBuffer ownerptr;

		public virtual bool IsReadOnly
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				return true;
			}
		}

		internal SweepQueryHitList (SweepQueryHitBuffer ownerptr)
		{
			this.ownerptr = ownerptr;
		}

		private void Finalize_destructor ()
		{
			this.ownerptr = null;
		}

		public virtual unsafe int IndexOf (SweepQueryHit m)
		{
			int index = 0;
			int count = this.Count;
			int result;
			// This guard lets the do-while skip empty lists, so -1 is returned when Count is 0.
			if (0 < count)
			{
				do
				{
					SweepQueryHit sweepQueryHit = this[index];
					SweepQueryHit sweepQueryHit2 = m;
					// Hits match only when their data fields are equal, not through the default
					// equality comparer that the raycast list uses. The first match wins.
					if (sweepQueryHit.data == sweepQueryHit2.data)
					{
						result = index;
						return result;
					}
					index++;
				}
				while (index < count);
			}
			result = -1;
			return result;
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public virtual bool Contains (SweepQueryHit m)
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

		public virtual void Add (SweepQueryHit a)
		{
			throw new NotSupportedException ();
		}

		public virtual void Insert (int a, SweepQueryHit b)
		{
			throw new NotSupportedException ();
		}

		public virtual void RemoveAt (int a)
		{
			throw new NotSupportedException ();
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public virtual bool Remove (SweepQueryHit a)
		{
			throw new NotSupportedException ();
		}

		public virtual void Clear ()
		{
			throw new NotSupportedException ();
		}

		public virtual void CopyTo (SweepQueryHit[] arr, int idx)
		{
			int num = 0;
			int count = this.Count;
			while (num < count)
			{
				SweepQueryHit sweepQueryHit = this[num];
				// Writes start at arr[idx]. An array shorter than idx + Count throws
				// IndexOutOfRangeException partway through, leaving the earlier elements written.
				arr[num + idx] = sweepQueryHit;
				num++;
			}
		}

		internal virtual IEnumerator GetEnumeratorIEnumerable ()
		{
			return this.GetEnumerator ();
		}

		/// <summary>
		/// Routes the non-generic request through GetEnumeratorIEnumerable, so both interfaces
		/// return the same Enumerator type.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator ()
		{
			return this.GetEnumeratorIEnumerable ();
		}

		public virtual IEnumerator<SweepQueryHit> GetEnumerator ()
		{
			return new SweepQueryHitList.Enumerator (this.ownerptr);
		}

		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
		{
			if (A_1)
			{
				// Only the reference is cleared; the buffer itself is not disposed here.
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

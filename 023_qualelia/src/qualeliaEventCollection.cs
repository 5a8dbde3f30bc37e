/*
 * A growable, strongly typed array list of qualeliaEvent that also serves the non-generic IList
 * and ITypedList for data binding. Items live in m_array, with m_count in use. Every change
 * increments m_version, and an enumerator throws when that number differs from the one it started
 * with. Synchronized and ReadOnly return subclasses that forward to the wrapped list instead of
 * using their own array, one locking SyncRoot around each call, the other throwing on any change.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace qualelia
{
	[Serializable]
	public class qualeliaEventCollection : IList, ICollection, IEnumerable, ICloneable, ITypedList
	{
		#region interfaces
		/// <summary>
		/// A typed enumerator contract, so callers get qualeliaEvent from Current without casting.
		/// </summary>
		public interface IibaEventCollectionEnumerator
		{
			qualeliaEvent Current { get; }
			bool MoveNext();
			void Reset();
		}
		#endregion

		private const int DEFAULT_CAPACITY = 16;

		#region variables
		private qualeliaEvent[] m_array;
		private int m_count;
		/// <summary>
		/// Not serialized, so the count restarts at 0 after deserialization; enumerators only test
		/// it for equality.
		/// </summary>
		[NonSerialized]
		private int m_version;
		#endregion

		#region static wrappers
		public static qualeliaEventCollection Synchronized(qualeliaEventCollection list)
		{
			if (list == null)
				throw new ArgumentNullException("list");
			// The wrapper forwards to list itself, so changes made through either are visible in
			// both.
			return new SyncibaEventCollection(list);
		}

		public static qualeliaEventCollection ReadOnly(qualeliaEventCollection list)
		{
			if (list == null)
				throw new ArgumentNullException("list");
			return new ReadOnlyibaEventCollection(list);
		}
		#endregion

		#region constructors
		public qualeliaEventCollection()
		{
			m_array = new qualeliaEvent[DEFAULT_CAPACITY];
		}

		/// <summary>
		/// A capacity of 0 is accepted, and the first Add grows it to DEFAULT_CAPACITY. A negative
		/// value throws OverflowException when the array is created.
		/// </summary>
		public qualeliaEventCollection(int capacity)
		{
			m_array = new qualeliaEvent[capacity];
		}

		/// <summary>
		/// When c is empty the array has length 0; AddRange then calls EnsureCapacity(0), which
		/// picks DEFAULT_CAPACITY, so the new list starts at 16.
		/// </summary>
		public qualeliaEventCollection(qualeliaEventCollection c)
		{
			m_array = new qualeliaEvent[c.Count];
			AddRange(c);
		}

		public qualeliaEventCollection(qualeliaEvent[] a)
		{
			m_array = new qualeliaEvent[a.Length];
			AddRange(a);
		}

		protected enum Tag
		{
			Default
		}

		/// <summary>
		/// Wrapper constructor: m_array stays null, so a subclass must override every member that
		/// would otherwise read m_array.
		/// </summary>
		protected qualeliaEventCollection(Tag t)
		{
			m_array = null;
		}
		#endregion

		#region ICollection
		public virtual int Count { get { return m_count; } }

		public virtual void CopyTo(qualeliaEvent[] array)
		{
			CopyTo(array, 0);
		}

		public virtual void CopyTo(qualeliaEvent[] array, int start)
		{
			// GetUpperBound(0) + 1 is the array length, so the check asks whether m_count items
			// fit from start. Length 10, start 4 and 7 items give 7 > 6, which throws.
			if (m_count > array.GetUpperBound(0) + 1 - start)
				throw new ArgumentException("Destination array was not long enough.");
			Array.Copy(m_array, 0, array, start, m_count);
		}

		public virtual bool IsSynchronized { get { return m_array.IsSynchronized; } }

		/// <summary>
		/// The array itself is the lock object, and it is a different object after growth or Clear
		/// replaces m_array.
		/// </summary>
		public virtual object SyncRoot { get { return m_array.SyncRoot; } }
		#endregion

		#region IList
		public virtual qualeliaEvent this[int index]
		{
			get
			{
				ValidateIndex(index);
				return m_array[index];
			}
			set
			{
				ValidateIndex(index);
				// Replacing an item counts as a change, so live enumerators throw on their next
				// MoveNext.
				++m_version;
				m_array[index] = value;
			}
		}

		public virtual int Add(qualeliaEvent item)
		{
			if (m_count == m_array.Length)
				EnsureCapacity(m_count + 1);
			m_array[m_count] = item;
			m_version++;
			// Returns the new item's index, which is the count before the add.
			return m_count++;
		}

		public virtual void Clear()
		{
			++m_version;
			// Clear drops the old array and starts again at default capacity instead of shrinking
			// in place.
			m_array = new qualeliaEvent[DEFAULT_CAPACITY];
			m_count = 0;
		}

		/// <summary>
		/// A shallow copy: the new array holds the same event objects. The version is carried over.
		/// </summary>
		public virtual object Clone()
		{
			int count = Count;
			qualeliaEventCollection newColl = new qualeliaEventCollection(count);
			CopyTo(newColl.m_array, 0);
			newColl.m_count = count;
			newColl.m_version = m_version;
			return newColl;
		}

		public virtual bool Contains(qualeliaEvent item)
		{
			// Equality uses Equals, which qualeliaEvent does not override here, so matching is by
			// reference. A null element within the count throws NullReferenceException.
			for (int i = 0; i != m_count; ++i)
				if (m_array[i].Equals(item))
					return true;
			return false;
		}

		public virtual int IndexOf(qualeliaEvent item)
		{
			for (int i = 0; i != m_count; ++i)
				if (m_array[i].Equals(item))
					return i;
			return -1;
		}

		/// <summary>
		/// index may equal Count, which appends. Otherwise the items from index onward move right
		/// by one.
		/// </summary>
		public virtual void Insert(int index, qualeliaEvent item)
		{
			ValidateIndex(index, true);
			if (m_count == m_array.Length)
				EnsureCapacity(m_count + 1);
			if (index < m_count)
				Array.Copy(m_array, index, m_array, index + 1, m_count - index);
			m_array[index] = item;
			m_count++;
			m_version++;
		}

		public virtual void Remove(qualeliaEvent item)
		{
			int i = IndexOf(item);
			if (i < 0)
				throw new ArgumentException("Cannot remove the specified item because it was not found in the specified Collection.");
			++m_version;
			RemoveAt(i);
		}

		/// <summary>
		/// With count 3 and index 0, the count drops to 2, items 1 and 2 move to slots 0 and 1, and
		/// slot 2 is cleared so the list no longer holds that reference.
		/// </summary>
		public virtual void RemoveAt(int index)
		{
			ValidateIndex(index);
			m_count--;
			if (index < m_count)
				Array.Copy(m_array, index + 1, m_array, index, m_count - index);
			m_array[m_count] = null;
			m_version++;
		}

		public virtual bool IsFixedSize { get { return false; } }

		public virtual bool IsReadOnly { get { return false; } }
		#endregion

		#region IEnumerable
		public virtual IibaEventCollectionEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region ITypedList
		/// <summary>
		/// Binding sees the public properties of qualeliaEvent as columns; for nested list
		/// accessors the method returns null.
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			if (listAccessors != null)
				return null;
			return TypeDescriptor.GetProperties(typeof(qualeliaEvent));
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			if (listAccessors != null)
				return null;
			return "qualeliaEventCollection";
		}
		#endregion

		#region public helpers
		public virtual int Capacity
		{
			get { return m_array.Length; }
			// The value is raised to at least m_count. A request of 0, possible only when the list
			// is empty, gives a 16-slot array instead of an empty one.
			set
			{
				if (value < m_count)
					value = m_count;
				if (value != m_array.Length)
				{
					if (value > 0)
					{
						qualeliaEvent[] temp = new qualeliaEvent[value];
						Array.Copy(m_array, temp, m_count);
						m_array = temp;
					}
					else
					{
						m_array = new qualeliaEvent[DEFAULT_CAPACITY];
					}
				}
			}
		}

		public virtual int AddRange(qualeliaEventCollection x)
		{
			// The test uses >=, so the array also grows when the new items would fill it exactly.
			// For example, 10 items in 16 slots plus 6 more gives 16 >= 16, and the array grows to
			// 32.
			if (m_count + x.Count >= m_array.Length)
				EnsureCapacity(m_count + x.Count);
			x.CopyTo(m_array, m_count);
			m_count += x.Count;
			m_version++;
			return m_count;
		}

		public virtual int AddRange(qualeliaEvent[] x)
		{
			if (m_count + x.Length >= m_array.Length)
				EnsureCapacity(m_count + x.Length);
			Array.Copy(x, 0, m_array, m_count, x.Length);
			m_count += x.Length;
			m_version++;
			return m_count;
		}

		public virtual void TrimToSize()
		{
			Capacity = m_count;
		}
		#endregion

		#region private helpers
		private void ValidateIndex(int i)
		{
			ValidateIndex(i, false);
		}

		/// <summary>
		/// allowEqualEnd lets Insert use index == Count; reads, writes and removals need an index
		/// below Count.
		/// </summary>
		private void ValidateIndex(int i, bool allowEqualEnd)
		{
			int max = allowEqualEnd ? m_count : m_count - 1;
			if (i < 0 || i > max)
				throw new ArgumentOutOfRangeException("Index was out of range.  Must be non-negative and less than the size of the collection.", i, "Specified argument was out of the range of valid values.");
		}

		/// <summary>
		/// The capacity doubles, or becomes DEFAULT_CAPACITY from empty, and is raised to min if
		/// doubling falls short: 16 slots with min 40 gives 40, not 32.
		/// </summary>
		private void EnsureCapacity(int min)
		{
			int newCapacity = (m_array.Length == 0) ? DEFAULT_CAPACITY : m_array.Length * 2;
			if (newCapacity < min)
				newCapacity = min;
			Capacity = newCapacity;
		}
		#endregion

		#region explicit interface implementations
		void ICollection.CopyTo(Array array, int start)
		{
			// Only qualeliaEvent[] is accepted; other array types throw InvalidCastException.
			CopyTo((qualeliaEvent[])array, start);
		}

		object IList.this[int i]
		{
			get { return this[i]; }
			set { this[i] = (qualeliaEvent)value; }
		}

		int IList.Add(object x)
		{
			return Add((qualeliaEvent)x);
		}

		bool IList.Contains(object x)
		{
			return Contains((qualeliaEvent)x);
		}

		int IList.IndexOf(object x)
		{
			return IndexOf((qualeliaEvent)x);
		}

		void IList.Insert(int pos, object x)
		{
			Insert(pos, (qualeliaEvent)x);
		}

		void IList.Remove(object x)
		{
			Remove((qualeliaEvent)x);
		}

		void IList.RemoveAt(int pos)
		{
			RemoveAt(pos);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			// The cast works because Enumerator implements both interfaces.
			return (IEnumerator)GetEnumerator();
		}
		#endregion

		#region nested enumerator
		private class Enumerator : IEnumerator, IibaEventCollectionEnumerator
		{
			private qualeliaEventCollection m_collection;
			private int m_index;
			private int m_version;

			internal Enumerator(qualeliaEventCollection tc)
			{
				m_collection = tc;
				m_index = -1;
				m_version = tc.m_version;
			}

			/// <summary>
			/// Current reads through the indexer, so reading it before MoveNext or after the end
			/// throws ArgumentOutOfRangeException. It does not check the version.
			/// </summary>
			public qualeliaEvent Current { get { return m_collection[m_index]; } }

			public bool MoveNext()
			{
				// The version is checked on each step. Reset does not refresh it, so a changed
				// collection still throws after Reset.
				if (m_version != m_collection.m_version)
					throw new InvalidOperationException("Collection was modified; enumeration operation may not execute.");
				++m_index;
				return m_index < m_collection.Count;
			}

			public void Reset()
			{
				m_index = -1;
			}

			object IEnumerator.Current { get { return Current; } }
		}
		#endregion

		#region nested synchronized wrapper
		private class SyncibaEventCollection : qualeliaEventCollection
		{
			private qualeliaEventCollection m_collection;
			private object m_root;

			internal SyncibaEventCollection(qualeliaEventCollection list) : base(Tag.Default)
			{
				// The root is read once at wrap time, and every call on this wrapper locks it.
				m_root = list.SyncRoot;
				m_collection = list;
			}

			public override void CopyTo(qualeliaEvent[] array)
			{
				lock (m_root)
					m_collection.CopyTo(array);
			}

			public override void CopyTo(qualeliaEvent[] array, int start)
			{
				lock (m_root)
					m_collection.CopyTo(array, start);
			}

			public override int Count
			{
				get
				{
					lock (m_root)
						return m_collection.Count;
				}
			}

			public override bool IsSynchronized { get { return true; } }

			public override object SyncRoot { get { return m_root; } }

			public override qualeliaEvent this[int i]
			{
				get
				{
					lock (m_root)
						return m_collection[i];
				}
				set
				{
					lock (m_root)
						m_collection[i] = value;
				}
			}

			public override int Add(qualeliaEvent x)
			{
				lock (m_root)
					return m_collection.Add(x);
			}

			public override void Clear()
			{
				lock (m_root)
					m_collection.Clear();
			}

			public override bool Contains(qualeliaEvent x)
			{
				lock (m_root)
					return m_collection.Contains(x);
			}

			public override int IndexOf(qualeliaEvent x)
			{
				lock (m_root)
					return m_collection.IndexOf(x);
			}

			public override void Insert(int pos, qualeliaEvent x)
			{
				lock (m_root)
					m_collection.Insert(pos, x);
			}

			public override void Remove(qualeliaEvent x)
			{
				lock (m_root)
					m_collection.Remove(x);
			}

			public override void RemoveAt(int pos)
			{
				lock (m_root)
					m_collection.RemoveAt(pos);
			}

			public override bool IsFixedSize { get { return m_collection.IsFixedSize; } }

			public override bool IsReadOnly { get { return m_collection.IsReadOnly; } }

			/// <summary>
			/// Only creating the enumerator is locked. Callers must hold SyncRoot themselves while
			/// they iterate.
			/// </summary>
			public override IibaEventCollectionEnumerator GetEnumerator()
			{
				lock (m_root)
					return m_collection.GetEnumerator();
			}

			public override int Capacity
			{
				get
				{
					lock (m_root)
						return m_collection.Capacity;
				}
				set
				{
					lock (m_root)
						m_collection.Capacity = value;
				}
			}

			public override int AddRange(qualeliaEventCollection x)
			{
				lock (m_root)
					return m_collection.AddRange(x);
			}

			public override int AddRange(qualeliaEvent[] x)
			{
				lock (m_root)
					return m_collection.AddRange(x);
			}
		}
		#endregion

		#region nested read-only wrapper
		/// <summary>
		/// Reads forward to the wrapped list and every change throws NotSupportedException. The
		/// wrapped list can still be changed directly, and those changes show through.
		/// </summary>
		private class ReadOnlyibaEventCollection : qualeliaEventCollection
		{
			private const string ReadOnlyMessage = "This is a Read Only Collection and can not be modified";

			private qualeliaEventCollection m_collection;

			internal ReadOnlyibaEventCollection(qualeliaEventCollection list) : base(Tag.Default)
			{
				m_collection = list;
			}

			public override void CopyTo(qualeliaEvent[] array)
			{
				m_collection.CopyTo(array);
			}

			public override void CopyTo(qualeliaEvent[] array, int start)
			{
				m_collection.CopyTo(array, start);
			}

			public override int Count { get { return m_collection.Count; } }

			public override bool IsSynchronized { get { return m_collection.IsSynchronized; } }

			public override object SyncRoot { get { return m_collection.SyncRoot; } }

			public override qualeliaEvent this[int i]
			{
				get { return m_collection[i]; }
				set { throw new NotSupportedException(ReadOnlyMessage); }
			}

			public override int Add(qualeliaEvent x)
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}

			public override void Clear()
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}

			public override bool Contains(qualeliaEvent x)
			{
				return m_collection.Contains(x);
			}

			public override int IndexOf(qualeliaEvent x)
			{
				return m_collection.IndexOf(x);
			}

			public override void Insert(int pos, qualeliaEvent x)
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}

			public override void Remove(qualeliaEvent x)
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}

			public override void RemoveAt(int pos)
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}

			public override bool IsFixedSize { get { return true; } }

			public override bool IsReadOnly { get { return true; } }

			public override IibaEventCollectionEnumerator GetEnumerator()
			{
				return m_collection.GetEnumerator();
			}

			public override int Capacity
			{
				get { return m_collection.Capacity; }
				set { throw new NotSupportedException(ReadOnlyMessage); }
			}

			public override int AddRange(qualeliaEventCollection x)
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}

			public override int AddRange(qualeliaEvent[] x)
			{
				throw new NotSupportedException(ReadOnlyMessage);
			}
		}
		#endregion
	}
}

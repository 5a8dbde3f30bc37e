/*
 * Gives managed collection views over a native file object: a read-only dictionary wrapper, key
 * and value collections and enumerators for a module map, and a dictionary of info fields. The
 * module enumerators walk native data with a small native iterator. The first MoveNext allocates
 * it, NativeMethods.IncrementTreeIterator advances it, and Reset or Dispose frees it. Counts and
 * the end-of-iteration test read fixed offsets of the reader's m_file on each access, so the views
 * show the native state at that moment, not a snapshot. Lock wraps Monitor.Enter and Monitor.Exit
 * for use in a using block.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace qualelia.nordaVo
{
    //============================================================================
    //  Helper class for built-in dictionaries that are read-only
    //============================================================================

    #region ReadOnlyDictionary

    class ReadOnlyDictionary<KeyType, ValueType> : IDictionary<KeyType, ValueType>
    {
        /// <summary>
        /// Held by reference, not copied, so later changes made through the original dictionary
        /// show through this wrapper.
        /// </summary>
        private IDictionary<KeyType, ValueType> m_data;
        public virtual int Count { get { return m_data.Count; } }
        public virtual bool IsReadOnly { get { return true; } }

        /// <summary>
        /// Reads go to m_data, and every mutating member, including this setter, throws
        /// System.Data.ReadOnlyException.
        /// </summary>
        public virtual ValueType this[KeyType key]
        {
            get { return m_data[key]; }
            set { throw new System.Data.ReadOnlyException(); }
        }

        public virtual ICollection<KeyType> Keys { get { return m_data.Keys; } }

        public virtual ICollection<ValueType> Values { get { return m_data.Values; } }

        public ReadOnlyDictionary(IDictionary<KeyType, ValueType> data) { m_data = data; }
        /// <summary>
        /// Wraps a new empty Dictionary, so Count is zero and every lookup misses.
        /// </summary>
        public ReadOnlyDictionary() { m_data = new Dictionary<KeyType, ValueType>(); }

        public virtual bool ContainsKey(KeyType key) { return m_data.ContainsKey(key); }

        public virtual bool TryGetValue(KeyType key, out ValueType value) { return m_data.TryGetValue(key, out value); }

        public virtual void Add(KeyType key, ValueType value) { throw new System.Data.ReadOnlyException(); }

        public virtual void Add(KeyValuePair<KeyType, ValueType> keyval) { throw new System.Data.ReadOnlyException(); }

        public virtual bool Remove(KeyType key) { throw new System.Data.ReadOnlyException(); }

        public virtual bool Remove(KeyValuePair<KeyType, ValueType> keyval) { throw new System.Data.ReadOnlyException(); }

        /// <summary>
        /// Uses the wrapped dictionary's own Contains, which matches on both the key and the value.
        /// </summary>
        public virtual bool Contains(KeyValuePair<KeyType, ValueType> keyval) { return m_data.Contains(keyval); }

        public virtual void Clear() { throw new System.Data.ReadOnlyException(); }

        public virtual void CopyTo(KeyValuePair<KeyType, ValueType>[] target, int index) { m_data.CopyTo(target, index); }

        public virtual IEnumerator<KeyValuePair<KeyType, ValueType>> GetEnumerator() { return m_data.GetEnumerator(); }
        /// <summary>
        /// This is a separate named method so that the explicit IEnumerable.GetEnumerator below can
        /// forward to it. Both return the wrapped dictionary's enumerator.
        /// </summary>
        public virtual IEnumerator NonGenericGetEnumerator() { return m_data.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return NonGenericGetEnumerator(); }
    }

    #endregion

    //============================================================================
    //  ctime
    //============================================================================

    #region CTimeOperations
    class CTimeOperations
    { }
    #endregion

    #region FileClosedSignaller

    class FileClosedSignaller
    {
        /// <summary>
        /// A public field on a reference type, so every holder of the same instance sees a change
        /// to it.
        /// </summary>
        public bool fileClosed;
        public FileClosedSignaller(bool closed)
        {
            fileClosed = closed;
        }
    }

    #endregion

    #region Lock
    /// <summary>
    /// Takes the monitor in the constructor and releases it in Dispose. Monitor.Exit throws
    /// SynchronizationLockException when the current thread does not hold the lock, so Dispose must
    /// run once, on the thread that built the Lock.
    /// </summary>
    class Lock : IDisposable
    {
        private object m_pObject;

        public Lock(object pObject)
        {
            m_pObject = pObject;

            System.Threading.Monitor.Enter(m_pObject);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                System.Threading.Monitor.Exit(m_pObject);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    #endregion

    //============================================================================
    // module collection
    //============================================================================
    #region ModuleEnumerator
    partial class ModuleEnumerator : IEnumerator<KeyValuePair<int, QualeliaModuleReader>>
    {
        /// <summary>
        /// Null before the first MoveNext and after Reset or Dispose. MoveNext treats null as the
        /// signal to start from the beginning.
        /// </summary>
        private unsafe std.ModuleMapIterator* pIt;
        private QualeliaFileReader m_reader;

        internal unsafe ModuleEnumerator(QualeliaFileReader reader)
        {
            pIt = null;
            m_reader = reader;
        }

        /// <summary>
        /// The first call allocates a 4-byte iterator and seeds it by dereferencing the pointer
        /// stored at offset 132 of m_file. Later calls step it with IncrementTreeIterator. The walk
        /// ends when the iterator's value equals that stored pointer itself, so even the first call
        /// can return false.
        /// </summary>
        public virtual unsafe bool MoveNext()
        {
            if (pIt == null)
            {
                pIt = (std.ModuleMapIterator*)NativeMethods.@new(4u);
                if (pIt != null)
                {
                    *(int*)pIt = **(int**)((byte*)m_reader.m_file + 132);
                }
            }
            else
            {
                NativeMethods.IncrementTreeIterator((std.MapIteratorBase*)pIt);
            }

            return *(int*)pIt != *(int*)((byte*)m_reader.m_file + 132);
        }

        /// <summary>
        /// Both Current getters go through CurrentCommon, so the typed and untyped views agree.
        /// Read Current only after MoveNext has returned true.
        /// </summary>
        public virtual KeyValuePair<int, QualeliaModuleReader> Current
        {
            get
            {
                return CurrentCommon();
            }
        }
        object IEnumerator.Current
        {
            get
            {
                return CurrentCommon();
            }
        }

        /// <summary>
        /// Frees the iterator and sets pIt to null, so the next MoveNext starts over instead of
        /// advancing.
        /// </summary>
        public virtual unsafe void Reset()
        {
            if (pIt != null) NativeMethods.delete((void*)pIt);
            pIt = null;
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The pointer is cleared here as it is in Reset, so a second Dispose frees
                // nothing.
                if (pIt != null) NativeMethods.delete((void*)pIt);
                pIt = null;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region ModuleKeyEnumerator
    partial class ModuleKeyEnumerator : IEnumerator<int>
    {
        /// <summary>
        /// Walks the same native data as ModuleEnumerator with the same iterator lifecycle, but
        /// yields only keys.
        /// </summary>
        private unsafe std.ModuleMapIterator* pIt;
        private QualeliaFileReader m_reader;

        internal unsafe ModuleKeyEnumerator(QualeliaFileReader reader)
        {
            pIt = null;
            m_reader = reader;
        }

        /// <summary>
        /// Same seeding, stepping and end test as ModuleEnumerator.MoveNext. Both read offset 132
        /// of m_file.
        /// </summary>
        public virtual unsafe bool MoveNext()
        {
            if (pIt == null)
            {
                pIt = (std.ModuleMapIterator*)NativeMethods.@new(4u);
                if (pIt != null)
                {
                    *(int*)pIt = **(int**)((byte*)m_reader.m_file + 132);
                }
            }
            else
            {
                NativeMethods.IncrementTreeIterator((std.MapIteratorBase*)pIt);
            }

            return *(int*)pIt != *(int*)((byte*)m_reader.m_file + 132);
        }

        /// <summary>
        /// Freeing the iterator here makes the next MoveNext allocate and seed a fresh one.
        /// </summary>
        public virtual unsafe void Reset()
        {
            if (pIt != null) NativeMethods.delete((void*)pIt);
            pIt = null;
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (pIt != null) NativeMethods.delete((void*)pIt);
                pIt = null;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region ModuleValueEnumerator
    partial class ModuleValueEnumerator : IEnumerator<QualeliaModuleReader>
    {
        /// <summary>
        /// Same iterator lifecycle as ModuleEnumerator, yielding only QualeliaModuleReader values.
        /// </summary>
        private unsafe std.ModuleMapIterator* pIt;
        private QualeliaFileReader m_reader;

        internal unsafe ModuleValueEnumerator(QualeliaFileReader reader)
        {
            pIt = null;
            m_reader = reader;
        }

        /// <summary>
        /// Same seeding, stepping and end test as the other two module enumerators.
        /// </summary>
        public virtual unsafe bool MoveNext()
        {
            if (pIt == null)
            {
                pIt = (std.ModuleMapIterator*)NativeMethods.@new(4u);
                if (pIt != null)
                {
                    *(int*)pIt = **(int**)((byte*)m_reader.m_file + 132);
                }
            }
            else
            {
                NativeMethods.IncrementTreeIterator((std.MapIteratorBase*)pIt);
            }

            return *(int*)pIt != *(int*)((byte*)m_reader.m_file + 132);
        }

        /// <summary>
        /// Both getters share CurrentCommon, so the typed and untyped results match.
        /// </summary>
        public virtual QualeliaModuleReader Current
        {
            get
            {
                return CurrentCommon();
            }
        }
        object IEnumerator.Current
        {
            get
            {
                return CurrentCommon();
            }
        }

        public virtual unsafe void Reset()
        {
            if (pIt != null) NativeMethods.delete((void*)pIt);
            pIt = null;
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (pIt != null) NativeMethods.delete((void*)pIt);
                pIt = null;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region ModuleKeyCollection

    partial class ModuleKeyCollection : ICollection<int>
    {
        /// <summary>
        /// A live view over the reader's module data. Nothing is copied, so the view follows the
        /// reader's current state.
        /// </summary>
        private QualeliaFileReader m_reader;

        internal ModuleKeyCollection(QualeliaFileReader reader)
        {
            m_reader = reader;
        }

        /// <summary>
        /// Every mutator throws NotSupportedException, and IsReadOnly reports true.
        /// </summary>
        public virtual void Add(int item)
        {
            throw new NotSupportedException("Not supported because this would require modifying parent Module collection");
        }
        public virtual bool Remove(int item)
        {
            throw new NotSupportedException("Not supported because this would require modifying parent Module collection");
        }
        public virtual void Clear()
        {
            throw new NotSupportedException("Not supported because this would require modifying parent Module collection");
        }
        public virtual bool IsReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// Reads the int at offset 136 of m_file on every call instead of caching it, so the value
        /// follows the native state.
        /// </summary>
        public virtual unsafe int Count
        {
            get
            {
                return *(int*)((byte*)m_reader.m_file + 136);
            }
        }
        /// <summary>
        /// Each call returns a new, independent enumerator. It has no finalizer, so it must be
        /// disposed to free its native iterator; foreach does this automatically.
        /// </summary>
        public virtual IEnumerator<int> GetEnumerator()
        {
            return new ModuleKeyEnumerator(m_reader);
        }
        public virtual IEnumerator EnumeratorNonGeneric()
        {
            return new ModuleKeyEnumerator(m_reader);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return EnumeratorNonGeneric();
        }
    }
    #endregion

    #region ModuleValueCollection

    partial class ModuleValueCollection : ICollection<QualeliaModuleReader>
    {
        /// <summary>
        /// Like ModuleKeyCollection, this holds only the reader and reads the native state on
        /// demand.
        /// </summary>
        private QualeliaFileReader m_reader;

        internal ModuleValueCollection(QualeliaFileReader reader)
        {
            m_reader = reader;
        }

        public virtual void Add(QualeliaModuleReader item)
        {
            throw new NotSupportedException("Not supported because this would require modifying parent Module collection");
        }
        public virtual bool Remove(QualeliaModuleReader item)
        {
            throw new NotSupportedException("Not supported because this would require modifying parent Module collection");
        }
        public virtual void Clear()
        {
            throw new NotSupportedException("Not supported because this would require modifying parent Module collection");
        }
        public virtual bool IsReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// Reads the same offset as ModuleKeyCollection.Count, so the key and value collections
        /// always report the same count.
        /// </summary>
        public virtual unsafe int Count
        {
            get
            {
                return *(int*)((byte*)m_reader.m_file + 136);
            }
        }
        /// <summary>
        /// Returns a fresh enumerator each time, and each one owns a native iterator until it is
        /// disposed.
        /// </summary>
        public virtual IEnumerator<QualeliaModuleReader> GetEnumerator()
        {
            return new ModuleValueEnumerator(m_reader);
        }
        public virtual IEnumerator EnumeratorNonGeneric()
        {
            return new ModuleValueEnumerator(m_reader);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return EnumeratorNonGeneric();
        }
    }
    #endregion

    //============================================================================
    // info fields
    //============================================================================
#region InfoFieldDictionary
    partial class InfoFieldDictionary : IDictionary<string, string>
    {
        /// <summary>
        /// Raw pointers into a native header and file. The dictionary owns neither pointer and
        /// frees nothing.
        /// </summary>
        private unsafe CHeader* m_header;
        private unsafe CQualeliaFile* m_file;

        internal unsafe InfoFieldDictionary(CQualeliaFile* file, CHeader* header)
        {
            m_header = header;
            m_file = file;
        }

        /// <summary>
        /// Count is the int at offset 8 of the header. IsReadOnly is true only when the byte at
        /// offset 32980 of the file is zero, so a byte of 0 gives true and any nonzero byte gives
        /// false.
        /// </summary>
        public virtual unsafe int Count { get { return *(int*)((byte*)m_header + 8); } }
        public virtual unsafe bool IsReadOnly { get { return *((byte*)m_file + 32980) == 0; } }

        /// <summary>
        /// Forwards to the two-argument Add, so both overloads behave the same.
        /// </summary>
        public virtual void Add(KeyValuePair<string, string> keyval) { Add(keyval.Key, keyval.Value); }
        /// <summary>
        /// Throws NotSupportedException whatever IsReadOnly reports.
        /// </summary>
        public virtual void Clear() { throw new System.NotSupportedException(); }
        /// <summary>
        /// Every call builds a new InfoFieldEnumerator over the same header, so separate
        /// enumerations do not share a position.
        /// </summary>
        public virtual unsafe IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return new InfoFieldEnumerator(m_header); }
        public virtual unsafe IEnumerator NonGenericGetEnumerator() { return new InfoFieldEnumerator(m_header); }
        IEnumerator IEnumerable.GetEnumerator() { return NonGenericGetEnumerator(); }

        /// <summary>
        /// Keys and Values each build a new InfoFieldKeyOrValueCollection over the same header on
        /// every access. The flag selects keys (true) or values (false).
        /// </summary>
        public virtual unsafe ICollection<string> Keys { get { return new InfoFieldKeyOrValueCollection(m_header, true); } }

        public virtual unsafe ICollection<string> Values { get { return new InfoFieldKeyOrValueCollection(m_header, false); } }
    }
#endregion
};

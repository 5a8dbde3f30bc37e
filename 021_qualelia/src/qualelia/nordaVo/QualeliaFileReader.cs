/*
 * QualeliaFileReader owns a native CQualeliaFile, which the constructor allocates and constructs
 * before opening the named file either normally or for update. Its properties either read and
 * write native fields directly or return a new wrapper collection over the reader on each access.
 * Disposal goes through Dispose(bool), and FinalReleaseResources uses m_bDisposed to release
 * resources only once on that path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace qualelia.nordaVo
{
    public partial class QualeliaFileReader : QualeliaReader, IDisposable
    {
        bool m_bDisposed;

        /// <summary>
        /// Native object owned by this reader. It is null if the native allocation returned null.
        /// </summary>
        unsafe internal CQualeliaFile* m_file;
        internal FileClosedSignaller m_bFileClosed;
        internal int m_lastIndex;

        public virtual void Open(String fileName)
        {
            Open(fileName, false);
        }

        internal IList<QualeliaChannelReader> ChannelsOnModule(int moduleNumber)
        {
            return new FileChannelForModuleList(this, moduleNumber);
        }

        unsafe public QualeliaFileReader(String fileName, bool openForUpdate)
        {
            // Marks the file as closed before either Open call below.
            m_bFileClosed = new FileClosedSignaller(true);

            m_bDisposed = false;

            // Allocates raw native memory and then runs the native constructor in it. b1 records
            // that the constructor call returned.
            CQualeliaFile* f = (CQualeliaFile*)NativeMethods.@new(33012u);

            bool b1 = false;

            try
            {
                if (f != null)
                {
                    CQualeliaFile* temp = NativeMethods.CQualeliaFileConstructor(f);
                    b1 = true;
                    m_file = temp;
                }
                else
                {
                    CQualeliaFile* temp = (CQualeliaFile*)null;
                    b1 = true;
                    m_file = temp;
                }
            }
            finally
            {
                // Frees the allocation only when the constructor call threw, so the memory is not
                // lost on failure.
                if (!b1)
                    NativeMethods.delete((void*)f);
            }

            if (openForUpdate)
                Open(fileName, true);
            else
                Open(fileName);
        }


        /// <summary>
        /// The flag makes this path run ReleaseResources at most once.
        /// </summary>
        void FinalReleaseResources()
        {
            if (!m_bDisposed)
            {
                ReleaseResources();
                m_bDisposed = true;
            }
        }

        public void OpenForUpdate(String fileName)
        {
            Open(fileName, true);
        }

        unsafe public virtual IDictionary<String, String> InfoFields
        {
            get
            {
                // Fails with InvalidOperationException while the closed flag is set.
                if (m_bFileClosed.fileClosed) throw new InvalidOperationException("File not opened");
                CQualeliaFile* f = this.m_file;
                // The same native pointer is passed both as the file and cast to CHeader*.
                return new InfoFieldDictionary(f, (CHeader*)f);
            }
        }

        unsafe public virtual bool RawMode
        {
            // Reads and writes the native field directly, so m_file must be non-null.
            get { return this.m_file->CQualeliaFile_mRawMode; }
            set { this.m_file->CQualeliaFile_mRawMode = value; }
        }

        unsafe public bool PreLoad
        {
            get { return this.m_file->CQualeliaFile_mPreLoad; }
            set { this.m_file->CQualeliaFile_mPreLoad = value; }
        }

        public virtual IList<QualeliaChannelReader> Channels
        {
            // Each read builds a new list over this reader.
            get { return new FileChannelList(this); }
        }

        public virtual IDictionary<int, QualeliaModuleReader> Modules
        {
            get { return new FileModuleDict(this); }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the disposing path goes through the m_bDisposed guard; the other path calls
            // ReleaseResources directly.
            if (disposing)
                FinalReleaseResources();
            else
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Resources are already released, so the garbage collector is told not to run a
            // finalizer for this object.
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Models a directory item in the tree built on FileSystemItem. It offers typed queries over
 * GetSelfAndAncestors, plus private hooks that forward to the inherited channel mapping and event
 * handling.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

#pragma warning disable CS8618

namespace beldaLor.Computation.FileSystems
{
    /// <summary>
    /// Both public queries pass a type argument to GetSelfAndAncestors and return its sequence
    /// without further filtering: FileRecord for records, FileDirectory for directories.
    /// </summary>
    public sealed class FileDirectory : FileSystemItem
    {
        #region [ Methods ]

        ///--------------------------------------------------------------------------------
        /// <summary>
        /// Returns the FileRecords that belongs to this FileDirectory.
        /// </summary>
        ///--------------------------------------------------------------------------------
        public IEnumerable<FileRecord> GetFileRecords()
            => this.GetSelfAndAncestors<FileRecord>();
        
        ///--------------------------------------------------------------------------------
        /// <summary>
        /// Returns the FileDirectories that belongs to this FileDirectory.
        /// </summary>
        ///--------------------------------------------------------------------------------
        public IEnumerable<FileDirectory> GetFileDirectories()
            => this.GetSelfAndAncestors<FileDirectory>();

        ///--------------------------------------------------------------------------------
        private IEnumerable<IDataIterator?> GetChannelGroupItems()
        {
            // Returns the sequence from MapChannelGroupItems as is, adding no filtering.
            return MapChannelGroupItems();
        }

        ///--------------------------------------------------------------------------------
        [SuppressMessage("ReSharper", "ReturnValueOfPureMethodIsNotUsed")]
        private void SetInPeriodFiles(FileSystemEvent fse)
        {
            HandleFileSystemEvent(fse);
        }
        #endregion
    }

}

/*
 * Models a group item in the FileSystemItem tree. It answers typed queries for directories and
 * file properties through GetSelfAndAncestors and forwards channel-group mapping to the inherited
 * MapChannelGroupItems.
 */
using qualelia.Computations;
using qualelia.Computations.Utils;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using beldaLor.Infrastructure.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

#pragma warning disable CS8618

namespace beldaLor.Computation.FileSystems
{
    /// <summary>
    /// Each public query changes only the type argument given to GetSelfAndAncestors: FileDirectory
    /// for directories, IFileProperty for properties.
    /// </summary>
    public sealed class FileGroup : FileSystemItem
    {
        #region [ Methods ]

        ///--------------------------------------------------------------------------------
        /// <summary>
        /// Returns the FileDirectories that belongs to this FileGroup.
        /// </summary>
        ///--------------------------------------------------------------------------------
        public IEnumerable<FileDirectory> GetFileDirectories()
            => this.GetSelfAndAncestors<FileDirectory>();


        ///--------------------------------------------------------------------------------
        private IEnumerable<IDataIterator?> GetChannelGroupItems()
        {
            // The result comes straight from MapChannelGroupItems, with no filtering here.
            return MapChannelGroupItems();
        }

        /// <summary>
        /// Returns the FileProperties that belongs to this FileGroup.
        /// </summary>
        public IEnumerable<IFileProperty> GetFileProperties()
            => this.GetSelfAndAncestors<IFileProperty>();
        #endregion
    }
}

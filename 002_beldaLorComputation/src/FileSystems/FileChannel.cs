/*
 * Declares a data channel whose samples are FileInfo objects. CreateIterator pairs the channel
 * with a range in a FileChannelIterator, which relies wholly on DataIteratorBase.
 */
using qualelia.Computations;
using qualelia.Computations.Utils;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

namespace beldaLor.Computation.FileSystems
{
    public sealed class FileChannel  : DataChannelBase<FileInfo> 
    {
        public override IDataIterator<FileInfo?> CreateIterator(IDataRange xRange)
        {
            return new FileChannelIterator(this, xRange);
        }
    }

    /// <summary>
    /// Samples are typed FileInfo?, so a position may carry null instead of a file.
    /// </summary>
    public sealed class FileChannelIterator
        : DataIteratorBase<FileChannel, FileInfo?>
    {
        public FileChannelIterator(FileChannel channel, IDataRange xRange) : base(channel, xRange)
        { }
    }
}

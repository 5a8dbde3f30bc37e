/*
 * Exposes a file's last write time as a nullable DateTime property. CreateIterator returns a
 * LastWriteTimeFilePropertyIterator for the given range, and that iterator's empty constructor
 * body leaves all work to the FilePropertyIterator base.
 */
using qualelia.Computations;
using qualelia.Computations.Utils;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;

namespace beldaLor.Computation.FileSystems.Channels
{
    public sealed class LastWriteTimeFileProperty : FileProperty<DateTime?>
    {
        public override IDataIterator<DateTime?> CreateIterator(IDataRange xRange)
        {
            return new LastWriteTimeFilePropertyIterator(this, xRange);
        }
    }

    public sealed class LastWriteTimeFilePropertyIterator
       : FilePropertyIterator<LastWriteTimeFileProperty, DateTime?>
    {
        /// <summary>
        /// Only forwards the property and the range to the base.
        /// </summary>
        public LastWriteTimeFilePropertyIterator(LastWriteTimeFileProperty lastWriteTimeFileProperty, IDataRange xRange) 
            : base(lastWriteTimeFileProperty, xRange)
        {
           
        }
    }
}

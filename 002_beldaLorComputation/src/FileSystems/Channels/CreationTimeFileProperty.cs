/*
 * Exposes a file's creation time as a nullable DateTime property. CreateIterator builds one
 * CreationTimeFilePropertyIterator per requested range, and that iterator adds nothing to the
 * FilePropertyIterator base it forwards to.
 */
using qualelia.Computations;
using qualelia.Computations.Utils;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;

namespace beldaLor.Computation.FileSystems.Channels
{
    public sealed class CreationTimeFileProperty : FileProperty<DateTime?>
    {
        public override IDataIterator<DateTime?> CreateIterator(IDataRange xRange)
        {
            return new CreationTimeFilePropertyIterator(this, xRange);
        }
    }

    public sealed class CreationTimeFilePropertyIterator
        : FilePropertyIterator<CreationTimeFileProperty, DateTime?>
    {
        /// <summary>
        /// Hands the owning property and the range straight to the base constructor.
        /// </summary>
        public CreationTimeFilePropertyIterator(CreationTimeFileProperty creationTimeFileProperty, IDataRange xRange) 
            : base(creationTimeFileProperty, xRange)
        { }
    }
}

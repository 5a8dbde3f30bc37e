/*
 * Exposes a file's name as a string property. CreateIterator builds a NameFilePropertyIterator
 * over the requested range, and the iterator holds no logic beyond forwarding to the
 * FilePropertyIterator base.
 */
using qualelia.Computations;
using qualelia.Computations.Utils;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;

namespace beldaLor.Computation.FileSystems.Channels
{
    public sealed class NameFileProperty : FileProperty<string>
    {
        /// <summary>
        /// Returns a fresh iterator on each call.
        /// </summary>
        public override IDataIterator<string?> CreateIterator(IDataRange xRange)
        {
            return new NameFilePropertyIterator(this, xRange);
        }
    }

    public sealed class NameFilePropertyIterator
        : FilePropertyIterator<NameFileProperty, string>
    {
        public NameFilePropertyIterator(NameFileProperty nameFileProperty, IDataRange xRange) 
            : base(nameFileProperty, xRange)
        { }
    }
}

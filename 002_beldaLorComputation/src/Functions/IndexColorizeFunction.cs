/*
 * Declares a string-valued ArrayFunction, serialized as IndexColorizeFunction, whose samples come
 * from IndexColorizeFunctionIterator.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "IndexColorizeFunction")]
    public sealed class IndexColorizeFunction : ArrayFunction<string?>
    {
        public override ISampleIterator<string?> CreateIterator(IDataRange xRange)
        {
            // A new iterator is made for every requested range.
            return new IndexColorizeFunctionIterator(
                this, xRange);
        }
    }
}

/*
 * Declares a string-valued ArrayFunction, serialized as StringColorFunction, whose samples come
 * from StringColorFunctionIterator.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "StringColorFunction")]
    public sealed class StringColorFunction : ArrayFunction<string>
    {
        public override ISampleIterator<string> CreateIterator(IDataRange xRange)
        {
            // A new iterator is made for every requested range.
            return new StringColorFunctionIterator(
                this, xRange);
        }
    }
}

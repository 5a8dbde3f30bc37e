/*
 * Declares an ArrayFunction yielding Envelope samples, serialized under the contract name
 * EnvelopeFunction and evaluated by EnvelopeFunctionIterator.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using beldaLor.Computation.Structures;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "EnvelopeFunction")]
    public sealed class EnvelopeFunction : ArrayFunction<Envelope>
    {
        public override ISampleIterator<Envelope> CreateIterator(IDataRange xRange)
        {
            // A new iterator is made for every requested range.
            return new EnvelopeFunctionIterator(
                this, xRange);
        }
    }
}

/*
 * Declares an ArrayFunction yielding Candlestick samples, serialized under the contract name
 * IndexCandlestickFunction and evaluated by IndexCandlestickFunctionIterator.
 */
using qualelia.Computations;
using qualelia.Computations.Structures;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "IndexCandlestickFunction")]
    public sealed class IndexCandlestickFunction : ArrayFunction<Candlestick>
    {
        public override ISampleIterator<Candlestick> CreateIterator(IDataRange xRange)
        {
            // A new iterator is made for every requested range.
            return new IndexCandlestickFunctionIterator(
                this, xRange);
        }
    }
}

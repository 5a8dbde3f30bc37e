/*
 * Declares an ArrayFunction yielding HexColor samples, serialized as HexColorFunction. Its
 * HexColorFunctionIterator comes from the FunctionIterators namespace imported above.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using beldaLor.Computation.FunctionIterators;
using beldaLor.Computation.Structures;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "HexColorFunction")]
    public sealed class HexColorFunction : ArrayFunction<HexColor>
    {
        public override ISampleIterator<HexColor> CreateIterator(IDataRange xRange)
        {
            // A new iterator is made for every requested range.
            return new HexColorFunctionIterator(
                this, xRange);
        }
    }
}

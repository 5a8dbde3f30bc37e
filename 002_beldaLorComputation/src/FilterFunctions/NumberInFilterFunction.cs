/*
 * Defines a bool filter that holds where a nullable double signal equals one of a list of numbers.
 * The variadic NumberInFilterFunctionIterator reads the signal from argument 0 and the candidates
 * from argument 1 onward, and the optimizer subclass is empty.
 */
using qualelia.Computations;
using qualelia.Computations.Structures;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "NumberInFilterFunction")]
    public sealed class NumberInFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new NumberInFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Arguments: the number signal, then the numbers it may equal. A missing sample does not pass.
    /// </summary>
    public sealed class NumberInFilterFunctionIterator
        : VariadicFunctionIterator<NumberInFilterFunction, bool>
    {
        public NumberInFilterFunctionIterator(NumberInFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Matching is exact double equality, so 0.1 + 0.2 does not match a listed 0.3. A null
        /// sample fails, and so does every sample when the list yields nothing.
        /// </summary>
        protected override bool Compute() =>
            Argument<double?>(0) is { } value && ArgumentsFrom<double>(1).Contains(value);
    }

    public sealed class NumberInFilterFunctionOptimizer : FunctionOptimizer<NumberInFilterFunction, bool>
    { }
}

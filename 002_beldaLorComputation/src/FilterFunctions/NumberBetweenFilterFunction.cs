using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// Unlike the Filters variant, this one has a real iterator and can be evaluated directly.
    /// </summary>
    [DataContract(Name = "NumberBetweenFilterFunction")]
    public sealed class NumberBetweenFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new NumberBetweenFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class NumberBetweenFilterFunctionOptimizer : FunctionOptimizer<NumberBetweenFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the number signal, the low and high bounds (null leaves that side open) and
    /// whether each bound is included. A missing sample does not pass.
    /// </summary>
    public sealed class NumberBetweenFilterFunctionIterator
        : ArrayFunctionIterator<NumberBetweenFilterFunction, bool>
    {
        public NumberBetweenFilterFunctionIterator(NumberBetweenFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        protected override bool Compute() =>
            Argument<double?>(0) is { } value
            && IsBetween(value, Argument<double?>(1), Argument<double?>(2), Argument<bool>(3), Argument<bool>(4));
    }
}

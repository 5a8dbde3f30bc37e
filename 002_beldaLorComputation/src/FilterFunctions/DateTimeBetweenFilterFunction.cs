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
    [DataContract(Name = "DateTimeBetweenFilterFunction")]
    public sealed class DateTimeBetweenFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new DateTimeBetweenFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class DateTimeBetweenFilterFunctionOptimizer : FunctionOptimizer<DateTimeBetweenFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the date signal, the low and high bounds (null leaves that side open) and
    /// whether each bound is included. A missing sample does not pass.
    /// </summary>
    public sealed class DateTimeBetweenFilterFunctionIterator
        : ArrayFunctionIterator<DateTimeBetweenFilterFunction, bool>
    {
        public DateTimeBetweenFilterFunctionIterator(DateTimeBetweenFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        protected override bool Compute() =>
            Argument<DateTime?>(0) is { } value
            && IsBetween(value, Argument<DateTime?>(1), Argument<DateTime?>(2), Argument<bool>(3), Argument<bool>(4));
    }
}

/*
 * Defines a bool filter that holds where a nullable DateTime signal is on or after a fixed limit.
 * DateTimeGteFilterFunctionIterator does the test per sample, and the optimizer subclass is empty.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "DateTimeGteFilterFunction")]
    public sealed class DateTimeGteFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new DateTimeGteFilterFunctionIterator(
                this, xRange);
        }
    }

    public sealed class DateTimeGteFilterFunctionOptimizer : FunctionOptimizer<DateTimeGteFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the date signal and the limit. A missing sample does not pass.
    /// </summary>
    public sealed class DateTimeGteFilterFunctionIterator
        : ArrayFunctionIterator<DateTimeGteFilterFunction, bool>
    {
        public DateTimeGteFilterFunctionIterator(DateTimeGteFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Null samples fail before any comparison. The limit itself passes: 10:00 against a limit
        /// of 10:00 gives true, and 09:59 gives false. DateTime comparison uses ticks and ignores
        /// Kind.
        /// </summary>
        protected override bool Compute() =>
            Argument<DateTime?>(0) is { } value && value >= Argument<DateTime>(1);
    }
}

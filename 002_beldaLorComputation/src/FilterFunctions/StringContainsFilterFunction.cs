/*
 * Defines a bool filter that holds where a text signal contains a fixed substring.
 * StringContainsFilterFunctionIterator checks each sample, and the optimizer subclass is empty.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "StringContainsFilterFunction")]
    public sealed class StringContainsFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new StringContainsFilterFunctionIterator(
                this, xRange);
        }
    }

    public sealed class StringContainsFilterFunctionOptimizer : FunctionOptimizer<StringContainsFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the text signal and the text it must contain, compared ordinally. A missing
    /// sample does not pass.
    /// </summary>
    public sealed class StringContainsFilterFunctionIterator
        : ArrayFunctionIterator<StringContainsFilterFunction, bool>
    {
        public StringContainsFilterFunctionIterator(StringContainsFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// A null sample fails. A null needle becomes the empty string, which every non-null sample
        /// contains, so "abc" passes. Ordinal comparison is case-sensitive and culture-free:
        /// "Report.PDF" does not contain "pdf".
        /// </summary>
        protected override bool Compute() =>
            Argument<string?>(0) is { } value && value.Contains(Argument<string?>(1) ?? string.Empty, StringComparison.Ordinal);
    }
}

/*
 * Defines a bool filter that holds where a text signal equals a fixed text.
 * StringEqFilterFunctionIterator tests each sample, and the optimizer subclass adds no rules.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "StringEqFilterFunction")]
    public sealed class StringEqFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new StringEqFilterFunctionIterator(
                this, xRange);
        }
    }

    public sealed class StringEqFilterFunctionOptimizer : FunctionOptimizer<StringEqFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the text signal and the text it must equal, compared ordinally.
    /// </summary>
    public sealed class StringEqFilterFunctionIterator
        : ArrayFunctionIterator<StringEqFilterFunction, bool>
    {
        public StringEqFilterFunctionIterator(StringEqFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Unlike the other filters, a null sample passes when the target is also null, because
        /// string.Equals treats two nulls as equal; null against "a" fails. Ordinal comparison
        /// makes "A" and "a" differ.
        /// </summary>
        protected override bool Compute() =>
            string.Equals(Argument<string?>(0), Argument<string?>(1), StringComparison.Ordinal);
    }
}

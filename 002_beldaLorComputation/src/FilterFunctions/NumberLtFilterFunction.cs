/*
 * Defines a bool filter that holds where a nullable double signal is strictly less than a fixed
 * limit. NumberLtFilterFunctionIterator evaluates each sample, and the optimizer subclass adds
 * nothing.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "NumberLtFilterFunction")]
    public sealed class NumberLtFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new NumberLtFilterFunctionIterator(
                this, xRange);
        }
    }

    public sealed class NumberLtFilterFunctionOptimizer : FunctionOptimizer<NumberLtFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the number signal and the limit. A missing sample does not pass.
    /// </summary>
    public sealed class NumberLtFilterFunctionIterator
        : ArrayFunctionIterator<NumberLtFilterFunction, bool>
    {
        public NumberLtFilterFunctionIterator(NumberLtFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Null samples fail first. The test is strict: 5 against a limit of 5 gives false, and 4.9
        /// gives true. A NaN sample or NaN limit always gives false, as every double comparison
        /// with NaN does.
        /// </summary>
        protected override bool Compute() =>
            Argument<double?>(0) is { } value && value < Argument<double>(1);
    }
}

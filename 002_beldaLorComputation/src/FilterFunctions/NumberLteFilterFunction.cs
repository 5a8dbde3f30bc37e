/*
 * Defines a bool filter that holds where a nullable double signal is less than or equal to a fixed
 * limit. NumberLteFilterFunctionIterator evaluates each sample, and the optimizer subclass adds
 * nothing.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "NumberLteFilterFunction")]
    public sealed class NumberLteFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new NumberLteFilterFunctionIterator(
                this, xRange);
        }
    }

    public sealed class NumberLteFilterFunctionOptimizer : FunctionOptimizer<NumberLteFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the number signal and the limit. A missing sample does not pass.
    /// </summary>
    public sealed class NumberLteFilterFunctionIterator
        : ArrayFunctionIterator<NumberLteFilterFunction, bool>
    {
        public NumberLteFilterFunctionIterator(NumberLteFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Null samples fail first. The limit itself passes: 5 against a limit of 5 gives true, and
        /// 5.1 gives false. A NaN on either side gives false.
        /// </summary>
        protected override bool Compute() =>
            Argument<double?>(0) is { } value && value <= Argument<double>(1);
    }
}

/*
 * Defines a bool filter that compares a nullable bool signal with a fixed bool, evaluated per
 * range by BoolEqFilterFunctionIterator. The optimizer subclass adds no rules of its own.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "BoolEqFilterFunction")]
    public sealed class BoolEqFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new BoolEqFilterFunctionIterator(
                this, xRange);
        }
    }

    public sealed class BoolEqFilterFunctionOptimizer : FunctionOptimizer<BoolEqFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the bool signal and the value it must equal. A missing sample does not pass.
    /// </summary>
    public sealed class BoolEqFilterFunctionIterator
        : ArrayFunctionIterator<BoolEqFilterFunction, bool>
    {
        public BoolEqFilterFunctionIterator(BoolEqFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// The pattern match rejects a null sample first. So signal null with target false gives
        /// false, while signal false with target false gives true.
        /// </summary>
        protected override bool Compute() =>
            Argument<bool?>(0) is { } value && value == Argument<bool>(1);
    }
}

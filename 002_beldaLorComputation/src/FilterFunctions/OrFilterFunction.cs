/*
 * Defines a bool filter that is true at a sample when at least one of its bool arguments is true
 * there, evaluated per range by OrFilterFunctionIterator. The optimizer subclass adds nothing.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "OrFilterFunction")]
    public sealed class OrFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new OrFilterFunctionIterator(this, xRange);
        }
    }

    public sealed class OrFilterFunctionOptimizer : FunctionOptimizer<OrFilterFunction, bool>
    { }

    /// <summary>
    /// Every argument is a bool condition; a sample passes when one of them holds.
    /// </summary>
    public sealed class OrFilterFunctionIterator
        : ArrayFunctionIterator<OrFilterFunction, bool>
    {
        public OrFilterFunctionIterator(OrFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Null arguments count as false. Any stops at the first true argument, and with no
        /// arguments it yields false, so no sample passes.
        /// </summary>
        protected override bool Compute() =>
            Enumerable.Range(0, ArgumentCount).Any(position => Argument<bool?>(position) == true);
    }
}

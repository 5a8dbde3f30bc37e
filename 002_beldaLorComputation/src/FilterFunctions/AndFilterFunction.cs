/*
 * Defines a bool filter that is true at a sample only when every one of its bool arguments is true
 * there. The function creates an AndFilterFunctionIterator per range and has an optimizer subclass
 * with no overrides.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    [DataContract(Name = "AndFilterFunction")]
    public sealed class AndFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new AndFilterFunctionIterator(this, xRange);
        }
    }

    public sealed class AndFilterFunctionOptimizer : FunctionOptimizer<AndFilterFunction, bool>
    { }

    /// <summary>
    /// Every argument is a bool condition; a sample passes when all of them hold.
    /// </summary>
    public sealed class AndFilterFunctionIterator
        : ArrayFunctionIterator<AndFilterFunction, bool>
    {
        public AndFilterFunctionIterator(AndFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// A missing argument counts as false, since null == true is false. With no arguments, All
        /// over an empty range yields true, so every sample passes.
        /// </summary>
        protected override bool Compute() =>
            Enumerable.Range(0, ArgumentCount).All(position => Argument<bool?>(position) == true);
    }
}

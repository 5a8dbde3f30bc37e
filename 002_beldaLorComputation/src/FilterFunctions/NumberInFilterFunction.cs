using qualelia.Computations;
using qualelia.Computations.Structures;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// Evaluated by a variadic iterator, so the set of candidate numbers can have any length.
    /// </summary>
    [DataContract(Name = "NumberInFilterFunction")]
    public sealed class NumberInFilterFunction : ArrayFunction<bool>
    {
        /// <summary>
        /// Returns a new iterator per call, bound to this function and the x range.
        /// </summary>
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new NumberInFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Empty body; comparing against each argument is left to the variadic base.
    /// </summary>
    public sealed class NumberInFilterFunctionIterator
        : VariadicFunctionIterator<NumberInFilterFunction, bool>
    {
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class NumberInFilterFunctionOptimizer : FunctionOptimizer<NumberInFilterFunction, bool>
    { }
}

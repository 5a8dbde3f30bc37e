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
    [DataContract(Name = "StringContainsFilterFunction")]
    public sealed class StringContainsFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new StringContainsFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class StringContainsFilterFunctionOptimizer : FunctionOptimizer<StringContainsFilterFunction, bool>
    { }
}

using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// Logical disjunction of its boolean arguments, evaluated per sample by its own iterator.
    /// </summary>
    [DataContract(Name = "OrFilterFunction")]
    public sealed class OrFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new OrFilterFunctionIterator(this, xRange);
        }
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class OrFilterFunctionOptimizer : FunctionOptimizer<OrFilterFunction, bool>
    { }
}

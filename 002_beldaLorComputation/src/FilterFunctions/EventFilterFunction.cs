using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// DatabaseFilterFunctionVisitor leaves this filter to per-sample evaluation rather than
    /// turning it into a range.
    /// </summary>
    [DataContract(Name = "EventFilterFunction")]
    public sealed class EventFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new EventFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class EventFilterFunctionOptimizer : FunctionOptimizer<EventFilterFunction, bool>
    { }
}

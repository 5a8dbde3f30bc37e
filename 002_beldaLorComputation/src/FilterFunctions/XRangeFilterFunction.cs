using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// Has no optimizer; DatabaseFilterFunctionVisitor hands it back whole as the remaining filter.
    /// </summary>
    [DataContract(Name = "XRangeFilterFunction")]
    public sealed class XRangeFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            // Returns a new iterator per call, bound to this function and the x range.
            return new XRangeFilterFunctionIterator(
                this, xRange);
        }
    }
}

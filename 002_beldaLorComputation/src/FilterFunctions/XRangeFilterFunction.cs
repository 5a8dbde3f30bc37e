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

    /// <summary>
    /// Arguments: the signal whose samples are tested, and the low and high x; a sample passes when
    /// its x lies between them, both included.
    /// </summary>
    public sealed class XRangeFilterFunctionIterator
        : ArrayFunctionIterator<XRangeFilterFunction, bool>
    {
        public XRangeFilterFunctionIterator(XRangeFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        protected override bool Compute() =>
            X >= Argument<long>(1) && X <= Argument<long>(2);
    }
}

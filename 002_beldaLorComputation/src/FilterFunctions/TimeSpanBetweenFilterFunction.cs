using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// Has no optimizer, and DatabaseFilterFunctionVisitor hands it back whole as the remaining
    /// filter.
    /// </summary>
    [DataContract(Name = "TimeSpanBetweenFilterFunction")]
    public sealed class TimeSpanBetweenFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            // Returns a new iterator per call, bound to this function and the x range.
            return new TimeSpanBetweenFilterFunctionIterator(
                this, xRange);
        }
    }
}

/*
 * Declares a bool ArrayFunction serialized under the data contract name DateTimeRangeFunction,
 * together with an optimizer subclass that has no overrides.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Filters
{
    [DataContract(Name = "DateTimeRangeFunction")]
    public sealed class DateTimeRangeFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            // Every iteration request fails here with NotSupportedException.
            throw new NotSupportedException();
        }
    }

    public sealed class DateTimeRangeFunctionOptimizer : FunctionOptimizer<DateTimeRangeFunction, bool>
    { }
}

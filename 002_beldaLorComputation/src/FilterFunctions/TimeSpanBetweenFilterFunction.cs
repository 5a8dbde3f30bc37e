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

    /// <summary>
    /// Arguments: the signal whose samples are tested, the low and high time of day in TimeSpan
    /// ticks and whether each bound is included. X is a timestamp in microseconds since 1970 (UTC).
    /// </summary>
    public sealed class TimeSpanBetweenFilterFunctionIterator
        : ArrayFunctionIterator<TimeSpanBetweenFilterFunction, bool>
    {
        public TimeSpanBetweenFilterFunctionIterator(TimeSpanBetweenFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        protected override bool Compute() =>
            IsBetween(DateTime.UnixEpoch.AddTicks(X * TimeSpan.TicksPerMicrosecond).TimeOfDay.Ticks,
                Argument<long?>(1), Argument<long?>(2), Argument<bool>(3), Argument<bool>(4));
    }
}

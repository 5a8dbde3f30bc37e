using System;

namespace qualelia.Computations
{
    public sealed partial class TimeRangeFilter1
    {
        public TimeRangeFilter1(DateTime start, DateTime end, bool startInclusive, bool endInclusive)
        {
            Start = start;
            End = end;
            StartInclusive = startInclusive;
            EndInclusive = endInclusive;
        }
    }
}

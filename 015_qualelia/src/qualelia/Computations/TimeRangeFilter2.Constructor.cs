using System;

namespace qualelia.Computations
{
    public sealed partial class TimeRangeFilter2
    {
        public TimeRangeFilter2(DateTime start, DateTime end, bool startInclusive, bool endInclusive)
        {
            Start = start;
            End = end;
            StartInclusive = startInclusive;
            EndInclusive = endInclusive;
        }
    }
}

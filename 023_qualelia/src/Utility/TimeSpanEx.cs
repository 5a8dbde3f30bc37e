/*
 * Converts seconds to a TimeSpan by multiplying by ticks per second and truncating toward zero.
 */
using System;

namespace qualelia.Utility
{
    public static class TimeSpanEx
    {
        public static TimeSpan FromSeconds(double seconds)
        {
            return new TimeSpan((long)(seconds * TimeSpan.TicksPerSecond));//1second == 1e7 tics
        }
    }
}

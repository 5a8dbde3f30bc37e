/*
 * Filter element that holds start and end times, two inclusivity flags and a nested condition
 * filter.
 */
using System;

namespace qualelia.Computations
{
    public sealed partial class TimeRangeFilter1 : HdApiFilterElement
    {
        private DateTime Start { get; }
        private DateTime End { get; }
        private bool StartInclusive { get; }
        private bool EndInclusive { get; }
        private HdApiFilterElement Condition { get; }

        /// <summary>
        /// The two-argument form chains to the four-argument overload, passing true and then false
        /// as its last two arguments.
        /// </summary>
        public TimeRangeFilter1(DateTime start, DateTime end) : this(start, end, true, false)
        {}
    }
}

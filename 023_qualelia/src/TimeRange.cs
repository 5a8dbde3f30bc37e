/*
 * Represents a span between two tick values, Begin and End, with value equality, in-place
 * intersection and a time-of-day text form.
 */
namespace qualelia
{
    using System;

    [Serializable]
    public struct TimeRange
    {
        public long Begin;
        public long End;

        public TimeRange(long begin, long end)
        {
            this.Begin = begin;
            this.End = end;
        }
        public TimeRange(long begin, TimeSpan length)
        {
            this.Begin = begin;
            // length.Ticks is added to Begin, so a negative TimeSpan puts End before Begin and
            // IsEmpty is true.
            this.End = begin + length.Ticks;
        }
        public TimeSpan Range => TimeSpan.FromTicks(End - Begin);
        /// <summary>
        /// Zero-length ranges count as empty, as do reversed ones.
        /// </summary>
        public bool     IsEmpty => this.Begin >= this.End;
        public static bool operator ==(TimeRange t1, TimeRange t2)
        {
            return t1.Begin == t2.Begin && t1.End == t2.End;
        }
        public static bool operator !=(TimeRange t1, TimeRange t2)
        {
            return t1.Begin != t2.Begin || t1.End != t2.End;
        }
        public override bool Equals(object obj)
        {
            if (!(obj is TimeRange))
                return false;
            var t2 = (TimeRange)obj;
            return this == t2;
        }
        public override int GetHashCode()
        {
            // Computes Begin divided by a million plus the signed difference Begin - End,
            // truncated to int. For example, Begin 5000000 and End 7000000 give 5 + (-2000000) =
            // -1999995.
            return (int) ((this.Begin / 1000000L) + (this.Begin - this.End));
        }
        /// <summary>
        /// Changes this value in place, so calling it on a copy of the struct leaves the original
        /// as it was. Disjoint ranges, such as [10,20] with [25,30], give Begin 25 and End 20,
        /// which IsEmpty reports as empty.
        /// </summary>
        public void Intersect(TimeRange t)
        {
            this.Begin = Math.Max(this.Begin, t.Begin);
            this.End   = Math.Min(this.End,   t.End);
        }

        public override string ToString()
        {
            // The ticks are read as DateTime ticks and only the time of day is printed, so ranges
            // on different days can print alike.
            var d1 = new DateTime(Begin);
            var d2 = new DateTime(End);
            return string.Format("{0} -> {1}", d1.ToString("HH:mm:ss.ffffff"), d2.ToString("HH:mm:ss.ffffff"));
        }

        public string DebugString => ToString();
    }
}

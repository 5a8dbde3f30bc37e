/*
 * Holds a time span range as two tick counts, and GetOldFilter turns each into a TimeSpan for a
 * one-entry WorkShift filter. For example, LongLow 324,000,000,000 becomes 9:00. No Key is set,
 * and the include flags, which default to low included and high excluded, are not carried.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities.Filters
{
    public sealed class TimeSpanBetweenFilter : Filter
    {
        public long LongLow { get; set; }

        public long LongHigh { get; set; }

        public bool IncludeLow { get; set; }

        public bool IncludeHigh { get; set; }

        public TimeSpanBetweenFilter() : this(Guid.Empty)
        { }

        public TimeSpanBetweenFilter(Guid id)
            : base(id, FilterDiscriminator.TimeSpanBetweenFilter)
        {
            IncludeLow = true;
            IncludeHigh = false;
        }

        public override OldEntities.Filter GetOldFilter()
        {
            OldEntities.Filter old = new OldEntities.Filter();

            old.Operator = OldEntities.FilterOperator.WorkShift;
            old.WorkShiftStart = new[] { TimeSpan.FromTicks(LongLow) };
            old.WorkShiftEnd = new[] { TimeSpan.FromTicks(LongHigh) };

            return old;
        }
    }
}

/*
 * Groups TimeSpanBetweenFilter sub-filters under an optional WorkShift link, and GetOldFilter
 * merges the active ones into one WorkShift filter. Example: with three sub-filters where the
 * second is inactive, the arrays get length 2 and hold the first and third spans. Sub-filters of
 * other types are skipped, and no Key is set.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Filters
{
    public sealed class WorkShiftFilter : CompositeFilter
    {
        public Guid? WorkShiftId { get; set; }

        public Entities.WorkShift? WorkShift { get; set; }

        public WorkShiftFilter() : this(Guid.Empty)
        { }

        public WorkShiftFilter(Guid id)
            : base(id, FilterDiscriminator.WorkShiftFilter, FilterDiscriminator.TimeSpanBetweenFilter)
        { }

        public override OldEntities.Filter GetOldFilter()
        {
            OldEntities.Filter workShiftFilter = new OldEntities.Filter
            {
                Operator = OldEntities.FilterOperator.WorkShift
            };

            // This count and the loop below must use the same test, or the running index would
            // overrun the arrays or leave default slots.
            int arrayLength = Filters.Count(filter =>
                filter is TimeSpanBetweenFilter timeSpanBetweenFilter && timeSpanBetweenFilter.Active);
            TimeSpan[] start = new TimeSpan[arrayLength];
            TimeSpan[] end = new TimeSpan[arrayLength];

            int index = 0;
            foreach (Filter filter in Filters)
            {
                if (filter is TimeSpanBetweenFilter timeSpanBetweenFilter && timeSpanBetweenFilter.Active)
                {
                    start[index] = TimeSpan.FromTicks(timeSpanBetweenFilter.LongLow);
                    end[index] = TimeSpan.FromTicks(timeSpanBetweenFilter.LongHigh);
                    index++;
                }
            }

            workShiftFilter.WorkShiftStart = start;
            workShiftFilter.WorkShiftEnd = end;

            return workShiftFilter;
        }
    }
}

/*
 * Holds a numeric range filter with optional low and high bounds. The constructor includes the low
 * end and excludes the high end, so bounds 0 and 10 form [0, 10). GetOldFilter gives a NumRange
 * filter with both bounds passed through, nulls included.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.OldEntities;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Filters
{
    public sealed class NumberBetweenFilter : Filter
    {
        public double? DoubleLow { get; set; }

        public double? DoubleHigh { get; set; }

        public bool IncludeLow { get; set; }

        public bool IncludeHigh { get; set; }

        public NumberBetweenFilter() : this(Guid.Empty)
        { }

        public NumberBetweenFilter(Guid id) : base(id, FilterDiscriminator.NumberBetweenFilter)
        {
            IncludeLow = true;
            IncludeHigh = false;
        }

        /// <summary>
        /// IncludeLow and IncludeHigh do not reach this single-range result.
        /// </summary>
        public override OldEntities.Filter GetOldFilter()
        {
            return new OldEntities.Filter()
            {
                Operator = FilterOperator.NumRange,
                Key = SignalGroupItem?.Key,
                NumStart = DoubleLow,
                NumEnd = DoubleHigh,
            };
        }
    }
}

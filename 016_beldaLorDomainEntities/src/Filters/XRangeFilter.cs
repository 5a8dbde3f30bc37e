/*
 * Holds a range on the x axis as two long values, with flags for global and relative ranges; the
 * constructor turns relative off. GetOldFilter maps it to TimeRange and passes the bounds as
 * timestamps. It drops the key when Global is set, so a global filter that has an item still gives
 * a null Key. XType and RelativeDate are not carried over.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Domain.Entities.Filters
{
    public sealed class XRangeFilter : Filter
    {
        public XType XType { get; set; }

        public long LongLow { get; set; }

        public long LongHigh { get; set; }

        public bool Global { get; set; }

        public bool Relative { get; set; }

        public RelativeDate RelativeDate { get; set; }

        public XRangeFilter() : this(Guid.Empty, XType.Time, 0, 0, false)
        { }

        public XRangeFilter(Guid id, XType xType, long longLow, long longHigh, bool global)
            : base(id, FilterDiscriminator.XRangeFilter)
        {
            XType = xType;
            Global = global;
            LongLow = longLow;
            LongHigh = longHigh;
            Relative = false;
        }

        public override OldEntities.Filter GetOldFilter()
        {
            return new OldEntities.Filter()
            {
                Operator = OldEntities.FilterOperator.TimeRange,
                Key = Global ? null : SignalGroupItem?.Key,
                IsRelative = Relative,
                TimestampStart = LongLow,
                TimestampEnd = LongHigh
            };
        }
    }
}

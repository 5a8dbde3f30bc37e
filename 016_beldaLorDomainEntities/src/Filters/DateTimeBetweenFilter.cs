/*
 * Time-range filter over two nullable long bounds. A new instance includes the low bound and
 * excludes the high one, so it starts as a half-open range such as [1000, 2000).
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.Filters;

public sealed class DateTimeBetweenFilter : Filter
{
  #region Constructors

  public DateTimeBetweenFilter() : this(Guid.Empty)
  {
  }

  public DateTimeBetweenFilter(Guid id) : base(id, FilterDiscriminator.DateTimeBetweenFilter)
  {
    IncludeLow = true;
    IncludeHigh = false;
  }

  #endregion Constructors

  #region Properties

  public long? LongLow { get; set; }
  public long? LongHigh { get; set; }
  public bool IncludeLow { get; set; }
  public bool IncludeHigh { get; set; }

  #endregion Properties

  public override OldEntities.Filter GetOldFilter()
  {
    OldEntities.Filter Filter = new() { Operator = FilterOperator.TimeRange };
    Filter.Key = SignalGroupItem?.Key;
    // An unset bound stays null. For example, LongLow 1000 with no LongHigh gives TimestampStart
    // 1000 and TimestampEnd null.
    Filter.TimestampStart = LongLow is null ? default(long?) : LongLow.Value;
    Filter.TimestampEnd = LongHigh is null ? default(long?) : LongHigh.Value; return Filter;
  }
}

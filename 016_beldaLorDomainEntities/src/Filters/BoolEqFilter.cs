/*
 * Filter that compares a signal with one boolean value. GetOldFilter copies the value, the
 * attached item's Key and the Active flag into a legacy filter that uses the BoolEquals operator.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.Filters;

public sealed class BoolEqFilter : Filter
{
  #region Constructor

  public BoolEqFilter() : this(Guid.Empty, false)
  {
  }

  public BoolEqFilter(Guid id, bool value) : base(id, FilterDiscriminator.BoolEqFilter)
  {
    BoolValue = value;
  }

  #endregion Constructor

  #region Properties

  public bool BoolValue { get; set; }

  #endregion Properties

  public override OldEntities.Filter GetOldFilter()
  {
    OldEntities.Filter f = new();
    f.Operator = FilterOperator.BoolEquals;
    // If no SignalGroupItem is attached, Key becomes null instead of throwing.
    f.Key = SignalGroupItem?.Key;
    f.BoolValue = BoolValue;
    f.ActiveMarks = new[] { Active };
    return f;
  }
}

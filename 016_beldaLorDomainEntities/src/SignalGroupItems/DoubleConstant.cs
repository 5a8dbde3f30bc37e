/*
 * Hidden constant signal holding a double value.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DoubleConstant : Signal
{
  #region Constructor

  public DoubleConstant() : this(Guid.Empty, 0)
  {
  }

  public DoubleConstant(Guid id, double doubleValue) :
    base(id, SignalGroupItemDiscriminator.DoubleConstant, Convert.ToString(doubleValue), id.ToSyncKey(SignalGroupItemDiscriminator.DoubleConstant), XType.Invariant, DataType.Double)
  {
    DoubleValue = doubleValue;
    Hidden = true;
  }

  #endregion Constructor

  #region Properties

  public double DoubleValue { get; set; }

  #endregion Properties
}

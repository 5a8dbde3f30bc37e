/*
 * Signal tagged HdTimePeriodField and addressed by Key, with the x type and data type chosen by
 * the caller. It adds no members, so all of its state lives in Signal and SignalGroupItem.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimePeriodField : Signal
{
  #region Constructor

  public HdTimePeriodField() : this(Guid.Empty, string.Empty, string.Empty, XType.Time, DataType.Object, string.Empty)
  {
  }

  public HdTimePeriodField(Guid id, string name, string syncKey, XType xType, DataType dataType, string key) :
    base(id, SignalGroupItemDiscriminator.HdTimePeriodField, name, syncKey, xType, dataType)
  {
    Key = key;
  }

  #endregion Constructor
}

/*
 * Signal tagged HdEventField and addressed by Key. Its x type and data type are passed through to
 * Signal, which also sets Active to true.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdEventField : Signal
{
  #region Constructor

  public HdEventField() : this(Guid.Empty, string.Empty, string.Empty, XType.Time, DataType.Object, string.Empty)
  {
  }

  public HdEventField(Guid id, string name, string syncKey, XType xType, DataType dataType, string key) :
    base(id, SignalGroupItemDiscriminator.HdEventField, name, syncKey, xType, dataType)
  {
    Key = key;
  }

  #endregion Constructor
}

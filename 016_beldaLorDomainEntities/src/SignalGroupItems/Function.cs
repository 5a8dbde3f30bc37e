/*
 * Signal whose sync key is derived from its id through ToSyncKey, so callers supply only the id,
 * name, x type and data type.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class Function : Signal
{
  #region Constructor

  public Function() : this(Guid.Empty, string.Empty, XType.Time, DataType.Object)
  {
  }

  public Function(Guid id, string name, XType xType, DataType dataType) : 
    base(id, SignalGroupItemDiscriminator.Function, name, id.ToSyncKey(SignalGroupItemDiscriminator.Function), xType, dataType)
  {
  }

  #endregion Constructor
}

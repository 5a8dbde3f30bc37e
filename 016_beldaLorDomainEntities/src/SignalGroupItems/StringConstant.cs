/*
 * Hidden string constant whose Name starts as the value itself. After construction, StringValue
 * and Name are separate properties. The sync key is derived from the id and the x type is
 * Invariant.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class StringConstant : Signal
{
  #region Constructor

  public StringConstant() : this(Guid.Empty, string.Empty)
  {
  }

  public StringConstant(Guid id, string value) :
    base(id, SignalGroupItemDiscriminator.StringConstant, value, id.ToSyncKey(SignalGroupItemDiscriminator.StringConstant), XType.Invariant, DataType.String)
  {
    StringValue = value;
    Hidden = true;
  }

  #endregion Constructor

  #region Properties

  public string StringValue { get; set; }

  #endregion Properties
}

/*
 * Abstract link between one SignalGroup and one Signal, stored as non-nullable ids plus navigation
 * properties that stay null until loaded. Most subclasses add only a discriminator; VirtualSignal
 * also adds an Advanced flag and an Expression.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public abstract class SignalGroupSignal : SignalGroupItem
{
  #region Constructors

  public SignalGroupSignal() : this(Guid.Empty, SignalGroupItemDiscriminator.BoolConstant, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public SignalGroupSignal(Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, signalGroupItemDiscriminator, name, syncKey)
  {
    SignalGroupId = signalGroupId;
    SignalId = signalId;
  }

  #endregion Constructors

  #region Properties

  public Guid SignalGroupId { get; set; }
  public SignalGroup SignalGroup { get; set; }
  public Guid SignalId { get; set; }
  public Signal Signal { get; set; }

  #endregion Properties
}

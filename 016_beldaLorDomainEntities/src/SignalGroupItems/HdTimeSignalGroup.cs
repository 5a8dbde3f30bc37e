/*
 * Link between a signal group and a signal, identified by SignalGroupId and SignalId. It only
 * fixes the HdTimeSignalGroup discriminator.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimeSignalGroup : SignalGroupSignal
{
  #region Constructors

  public HdTimeSignalGroup() : this(Guid.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public HdTimeSignalGroup(Guid id, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, SignalGroupItemDiscriminator.HdTimeSignalGroup, name, syncKey, signalGroupId, signalId)
  {
  }

  #endregion Constructors
}

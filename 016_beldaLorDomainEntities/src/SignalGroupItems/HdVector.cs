/*
 * Link from a signal group to a signal, tagged HdVector. All of its state, including the two ids,
 * is held by SignalGroupSignal.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdVector : SignalGroupSignal
{
  #region Constructors

  public HdVector() : this(Guid.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public HdVector(Guid id, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, SignalGroupItemDiscriminator.HdVector, name, syncKey, signalGroupId, signalId)
  {
  }

  #endregion Constructors
}

/*
 * Storable link between a group and a signal, with its sync key derived from its id. It adds an
 * Advanced flag that starts false and an Expression string that the constructor does not set.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class VirtualSignal : SignalGroupSignal
{
  #region Constructor

  public VirtualSignal() : this(Guid.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public VirtualSignal(Guid id, string name, Guid signalGroupId, Guid signalId) : base(id, SignalGroupItemDiscriminator.VirtualSignal, name, 
    id.ToSyncKey(SignalGroupItemDiscriminator.VirtualSignal), signalGroupId, signalId)
  {
    Storable = true;
    Advanced = false;
  }

  #endregion Constructor

  #region Properties

  public bool Advanced { get; set; }
  public string Expression { get; set; }

  #endregion Properties
}

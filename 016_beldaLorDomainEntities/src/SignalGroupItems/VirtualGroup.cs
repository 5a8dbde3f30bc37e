/*
 * Signal group whose sync key is derived from its id. Unlike the other signal groups shown, it is
 * Storable from construction.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class VirtualGroup : SignalGroup
{
  #region Constructor

  public VirtualGroup() : this(Guid.Empty, string.Empty)
  {
  }

  public VirtualGroup(Guid id, string name) : 
    base(id, SignalGroupItemDiscriminator.VirtualGroup, name, id.ToSyncKey(SignalGroupItemDiscriminator.VirtualGroup))
  {
    Storable = true;
  }

  #endregion Constructor
}

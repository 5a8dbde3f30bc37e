/*
 * Signal group tagged HdEventGroup with no extra state. Unlike HdEvent, it sets no Key, so Key
 * stays null.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdEventGroup : SignalGroup
{
  #region Constructor

  public HdEventGroup() : this(Guid.Empty, string.Empty, string.Empty)
  {
  }

  public HdEventGroup(Guid id, string name, string syncKey) : base(id, SignalGroupItemDiscriminator.HdEventGroup, name, syncKey)
  {
  }

  #endregion Constructor
}

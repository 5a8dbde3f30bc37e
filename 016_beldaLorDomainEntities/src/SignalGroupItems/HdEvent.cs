/*
 * Signal group tagged HdEvent that stores a Key besides its name and sync key. It adds no members
 * of its own.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdEvent : SignalGroup
{
  #region Constructor

  public HdEvent() : this(Guid.Empty, string.Empty, string.Empty, string.Empty)
  {
  }

  public HdEvent(Guid id, string name, string syncKey, string key) : base(id, SignalGroupItemDiscriminator.HdEvent, name, syncKey)
  {
    Key = key;
  }

  #endregion Constructor
}

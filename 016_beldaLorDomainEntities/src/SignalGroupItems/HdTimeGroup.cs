/*
 * Signal group carrying a GroupNumber. HdTimeSignal keeps a separate GroupNumber field and holds
 * no reference to this type.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimeGroup : SignalGroup
{
  #region Properties

  public int GroupNumber { get; set; }
  #endregion Properties

  #region Constructors

  public HdTimeGroup() : this(Guid.Empty, string.Empty, string.Empty, 0)
  {
  }

  public HdTimeGroup(Guid id, string name, string syncKey, int groupNumber) : 
    base(id, SignalGroupItemDiscriminator.HdTimeGroup, name, syncKey)
  {
    GroupNumber = groupNumber;
  }

  #endregion Constructors
}

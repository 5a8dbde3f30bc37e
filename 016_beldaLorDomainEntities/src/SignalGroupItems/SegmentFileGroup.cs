/*
 * Signal group tagged SegmentFileGroup with no extra fields. Key stays null because the
 * constructor takes none.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class SegmentFileGroup : SignalGroup
{
  #region Constructor

  public SegmentFileGroup() : this(Guid.Empty, string.Empty, string.Empty)
  {
  }

  public SegmentFileGroup(Guid id, string name, string syncKey) : base(id, SignalGroupItemDiscriminator.SegmentFileGroup, name, syncKey)
  {
  }

  #endregion Constructor
}

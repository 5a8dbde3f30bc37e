/*
 * Link entity tagged SegmentFileSignalGroup. It forwards the signal group id and signal id to
 * SignalGroupSignal, whose navigation properties stay null until populated.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class SegmentFileSignalGroup : SignalGroupSignal
{
  #region Constructors

  public SegmentFileSignalGroup() : this(Guid.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public SegmentFileSignalGroup(Guid id, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, SignalGroupItemDiscriminator.SegmentFileSignalGroup, name, syncKey, signalGroupId, signalId)
  {
  }

  #endregion Constructors
}

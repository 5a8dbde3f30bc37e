/*
 * Link entity tagged SegmentFileVector with the same shape as SegmentFileSignalGroup. Only the
 * discriminator passed to SignalGroupSignal differs between the two.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class SegmentFileVector : SignalGroupSignal
{
  #region Constructors

  public SegmentFileVector() : this(Guid.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public SegmentFileVector(Guid id, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, SignalGroupItemDiscriminator.SegmentFileVector, name, syncKey, signalGroupId, signalId)
  {
  }

  #endregion Constructors
}

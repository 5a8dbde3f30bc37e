/*
 * Same shape as DatFileSignalGroup but tagged DatFileVector, so the two link kinds differ only in
 * their discriminator.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileVector : SignalGroupSignal
{
  #region Constructors

  public DatFileVector() : this(Guid.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public DatFileVector(Guid id, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, SignalGroupItemDiscriminator.DatFileVector, name, syncKey, signalGroupId, signalId)
  {
  }

  #endregion Constructors
}

/*
 * Link entity that ties one signal to one signal group by their ids. It only fixes its
 * discriminator and passes everything else to SignalGroupSignal.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileSignalGroup : SignalGroupSignal
{
  #region Constructors

  public DatFileSignalGroup() : this(Guid.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty)
  {
  }

  public DatFileSignalGroup(Guid id, string name, string syncKey, Guid signalGroupId, Guid signalId) : 
    base(id, SignalGroupItemDiscriminator.DatFileSignalGroup, name, syncKey, signalGroupId, signalId)
  {
  }

  #endregion Constructors
}

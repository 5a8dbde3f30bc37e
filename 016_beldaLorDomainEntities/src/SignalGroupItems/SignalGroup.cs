/*
 * Abstract base for signal groups. Each group starts with an empty SignalGroupSignalGroupItems
 * list that holds its SignalGroupSignalGroupItem entries.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public abstract class SignalGroup : SignalGroupItem
{
  #region Constructors

  public SignalGroup(Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator, string name, string syncKey) : 
    base(id, signalGroupItemDiscriminator, name, syncKey)
  {
    SignalGroupSignalGroupItems = new List<SignalGroupSignalGroupItem>();
  }

  #endregion Constructors

  #region Properties

  public IList<SignalGroupSignalGroupItem> SignalGroupSignalGroupItems { get; set; }

  #endregion Properties
}

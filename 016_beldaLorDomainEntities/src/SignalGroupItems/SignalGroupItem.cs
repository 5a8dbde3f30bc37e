/*
 * Abstract root of the signal tree, holding the discriminator, name, sync key and optional Key,
 * plus an optional link to a Datasource. Every item starts not Hidden and not Storable. The
 * constants set Hidden, and VirtualGroup and VirtualSignal set Storable, after this constructor
 * runs.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public abstract class SignalGroupItem : Entity
{
  #region Constructor

  public SignalGroupItem(Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator, string name, string syncKey) : base(id)
  {
    SignalGroupItemDiscriminator = signalGroupItemDiscriminator;
    Name = name;
    SyncKey = syncKey;
    Hidden = false;
    Storable = false;
  }

  #endregion Constructor

  #region Properties

  public SignalGroupItemDiscriminator SignalGroupItemDiscriminator { get; set; }
  public string? Key { get; set; }
  public string SyncKey { get; set; }
  public string Name { get; set; }
  public bool Hidden { get; set; }
  public string? Alias { get; set; }
  public bool Storable { get; set; }
  public Guid? DatasourceId { get; set; }
  public Datasource? Datasource { get; set; }

  #endregion Properties
}

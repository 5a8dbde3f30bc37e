/*
 * Abstract SignalGroup base whose sync key, like a Datasource's, is derived from its id and
 * discriminator instead of being passed in.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public abstract class DatasourceConnection : SignalGroup
{
    public DatasourceConnection(Guid id, SignalGroupItemDiscriminator signalGroupItemDiscriminator, string name) : base(id, signalGroupItemDiscriminator, name, GuidExtensions.ToSyncKey(id, signalGroupItemDiscriminator))
    {
    }
}

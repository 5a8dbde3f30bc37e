/*
 * SignalGroup subtype that only fixes its discriminator to DatFileGroup; the name and sync key
 * pass through.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileGroup : SignalGroup
{
    public DatFileGroup() : this(Guid.Empty, string.Empty, string.Empty)
    {
    }

    public DatFileGroup(Guid id, string name, string syncKey) : base(id, SignalGroupItemDiscriminator.DatFileGroup, name, syncKey)
    {
    }
}

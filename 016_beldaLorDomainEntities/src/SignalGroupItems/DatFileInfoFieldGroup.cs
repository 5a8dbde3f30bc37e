/*
 * SignalGroup tagged DatFileInfoFieldGroup that also sets the inherited Key from a constructor
 * argument; the parameterless form leaves every string empty.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileInfoFieldGroup : SignalGroup
{
    public DatFileInfoFieldGroup() : this(Guid.Empty, string.Empty, string.Empty, string.Empty)
    {
    }

    public DatFileInfoFieldGroup(Guid id, string name, string syncKey, string key) : base(id, SignalGroupItemDiscriminator.DatFileInfoFieldGroup, name, syncKey)
    {
        Key = key;
    }
}

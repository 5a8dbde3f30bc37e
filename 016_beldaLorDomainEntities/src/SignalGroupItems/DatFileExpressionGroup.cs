/*
 * SignalGroup subtype that only fixes its discriminator to DatFileExpressionGroup; the name and
 * sync key pass through unchanged.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileExpressionGroup : SignalGroup
{
    public DatFileExpressionGroup() : this(Guid.Empty, string.Empty, string.Empty)
    {
    }

    public DatFileExpressionGroup(Guid id, string name, string syncKey) : base(id, SignalGroupItemDiscriminator.DatFileExpressionGroup, name, syncKey)
    {
    }
}

/*
 * SignalGroup subtype that only fixes its discriminator to DatFileExpressionModule; the name and
 * sync key pass through unchanged.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileExpressionModule : SignalGroup
{
    public DatFileExpressionModule() : this(Guid.Empty, string.Empty, string.Empty)
    {
    }

    public DatFileExpressionModule(Guid id, string name, string syncKey) : base(id, SignalGroupItemDiscriminator.DatFileExpressionModule, name, syncKey)
    {
    }
}

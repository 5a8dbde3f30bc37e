using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

/// <summary>
/// Shared input for signals; ColorId and DecimalPlaces are nullable, so a client may leave them
/// out.
/// </summary>
public abstract class SignalRequest : SignalGroupItemRequest
{
    public string Comment2 { get; }
    public XType XType { get; }
    public string Comment1 { get; }
    public bool Updatable { get; }
    public Guid? ColorId { get; }
    public DataType DataType { get; }
    public int? DecimalPlaces { get; }
    public bool Active { get; }
    public string Unit { get; }
}

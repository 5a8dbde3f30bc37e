using beldaLor.Domain.Entities.SignalGroupItems;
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

    protected Signal Update(Signal signal)
    {
        base.Update(signal);
        signal.Comment1 = Comment1;
        signal.Comment2 = Comment2;
        signal.XType = XType;
        signal.Updatable = Updatable;
        signal.ColorId = ColorId;
        signal.DataType = DataType;
        signal.DecimalPlaces = DecimalPlaces;
        signal.Active = Active;
        signal.Unit = Unit;
        return signal;
    }
}

/*
 * Base request for signals. Update first applies the shared item fields through the base, then
 * overwrites the signal's comments, X and data types, color, decimal places, flags and unit with
 * this request's values, and returns the same entity.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalRequest : SignalGroupItemRequest
{
    public string Comment2 { get; set; }
    public XType XType { get; set; }
    public string Comment1 { get; set; }
    public bool Updatable { get; set; }
    public Guid? ColorId { get; set; }
    public DataType DataType { get; set; }
    public int? DecimalPlaces { get; set; }
    public bool Active { get; set; }
    public string Unit { get; set; }

    protected Signal Update(Signal signal)
    {
        base.Update(signal);
        signal.Comment1 = Comment1;
        signal.Comment2 = Comment2;
        signal.XType = XType;
        signal.Updatable = Updatable;
        // Copied even when null, so an update without a color clears the entity's ColorId;
        // DecimalPlaces behaves the same way.
        signal.ColorId = ColorId;
        signal.DataType = DataType;
        signal.DecimalPlaces = DecimalPlaces;
        signal.Active = Active;
        signal.Unit = Unit;
        return signal;
    }
}

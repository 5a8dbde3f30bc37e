/*
 * Boolean constant modeled as a hidden Signal with Bool data type and Invariant XType. Its name is
 * Convert.ToString(value), for example "True", and its sync key is derived from its id.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class BoolConstant : Signal
{
    public BoolConstant() : this(Guid.Empty, false)
    {
    }

    public BoolConstant(Guid id, bool value) : base(id, SignalGroupItemDiscriminator.BoolConstant, Convert.ToString(value), GuidExtensions.ToSyncKey(id, SignalGroupItemDiscriminator.BoolConstant), XType.Invariant, DataType.Bool)
    {
        BoolValue = value;
        Hidden = true;
    }

    public bool BoolValue { get; set; }
}

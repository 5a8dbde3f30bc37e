/*
 * Signal for one column that also sets the inherited Key. The parameterless constructor defaults
 * to Time XType and Object data type, with an empty id and empty strings.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class Column : Signal
{
    public Column() : this(Guid.Empty, string.Empty, string.Empty, XType.Time, DataType.Object, string.Empty)
    {
    }

    public Column(Guid id, string name, string syncKey, XType xType, DataType dataType, string key) : base(id, SignalGroupItemDiscriminator.Column, name, syncKey, xType, dataType)
    {
        Key = key;
    }
}

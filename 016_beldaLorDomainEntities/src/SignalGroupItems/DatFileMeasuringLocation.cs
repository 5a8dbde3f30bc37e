/*
 * SignalGroup tagged DatFileMeasuringLocation that adds an integer MeasuringLocationNumber. The
 * parameterless constructor leaves the id empty, the strings empty and the number 0.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileMeasuringLocation : SignalGroup
{
    public DatFileMeasuringLocation() : this(Guid.Empty, string.Empty, string.Empty, 0)
    {
    }

    public DatFileMeasuringLocation(Guid id, string name, string syncKey, int measuringLocationNumber) : base(id, SignalGroupItemDiscriminator.DatFileMeasuringLocation, name, syncKey)
    {
        MeasuringLocationNumber = measuringLocationNumber;
    }

    public int MeasuringLocationNumber { get; set; }
}

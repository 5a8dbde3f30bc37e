namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Color zone request tied to one axis.
/// </summary>
public class AxisColorZoneRequest : ColorZoneRequest
{
    public Guid AxisId { get; set; }
}

namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Shared color zone fields; Position orders the zones and Value is the zone threshold.
/// </summary>
public abstract class ColorZoneRequest : EntityRequest
{
    public double Value { get; }
    public bool Editable { get; }
    public Guid ColorId { get; }
    public string Category { get; }
    public int Position { get; }
}

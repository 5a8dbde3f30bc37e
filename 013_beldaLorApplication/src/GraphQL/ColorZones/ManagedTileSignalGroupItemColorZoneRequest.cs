namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Color zone request tied to one managed tile signal group item.
/// </summary>
public class ManagedTileSignalGroupItemColorZoneRequest : ColorZoneRequest
{
    public Guid ManagedTileSignalGroupItemId { get; set; } 
}

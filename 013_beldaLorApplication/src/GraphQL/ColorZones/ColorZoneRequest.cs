/*
 * Holds the fields every color zone request shares, which the concrete requests' AutoMapper maps
 * copy onto the entities.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public abstract class ColorZoneRequest : EntityRequest
{
    public double Value { get; set; }
    public bool Editable { get; set; }
    public Guid ColorId { get; set; }
    public string Category { get; set; }
    public int Position { get; set; }
}

/*
 * Color zone input tied to a managed tile signal group item. AutoMapper copies it, inherited
 * fields included, onto ManagedTileSignalGroupItemColorZone entities.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public class ManagedTileSignalGroupItemColorZoneRequest : ColorZoneRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<ManagedTileSignalGroupItemColorZoneRequest, beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone>();

    public Guid ManagedTileSignalGroupItemId { get; set; } 
}

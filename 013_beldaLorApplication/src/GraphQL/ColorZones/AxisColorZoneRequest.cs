/*
 * Color zone input tied to an axis; AutoMapper copies it, inherited zone fields included, onto
 * AxisColorZone.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public class AxisColorZoneRequest : ColorZoneRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<AxisColorZoneRequest, beldaLor.Domain.Entities.ColorZones.AxisColorZone>();

    public Guid AxisId { get; set; }
}

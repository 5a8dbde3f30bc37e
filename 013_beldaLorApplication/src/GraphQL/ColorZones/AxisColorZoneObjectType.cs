/*
 * GraphQL output type for AxisColorZone, configured entirely by the generic ColorZoneObjectType
 * base.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class AxisColorZoneObjectType : ColorZoneObjectType<Domain.Entities.ColorZones.AxisColorZone>
{
}

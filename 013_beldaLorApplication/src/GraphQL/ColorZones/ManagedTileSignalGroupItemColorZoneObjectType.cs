/*
 * GraphQL output type for ManagedTileSignalGroupItemColorZone, configured by the color zone base.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class ManagedTileSignalGroupItemColorZoneObjectType : ColorZoneObjectType<Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone>
{
}

/*
 * GraphQL input type for ManagedTileSignalGroupItemColorZoneRequest, set up by the color zone
 * base.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public class ManagedTileSignalGroupItemColorZoneRequestInputObjectType : ColorZoneRequestInputObjectType<ManagedTileSignalGroupItemColorZoneRequest>
{
}

/*
 * GraphQL input type for AxisColorZoneRequest, set up by the shared color zone base.
 */
namespace beldaLor.Application.GraphQL.ColorZones;

public class AxisColorZoneRequestInputObjectType : ColorZoneRequestInputObjectType<AxisColorZoneRequest>
{
}

/*
 * Names the two owners a color zone can belong to: axis or managed item.
 */
namespace beldaLor.Domain.Entities.ColorZones
{
    public enum ColorZoneDiscriminator
    {
        AxisColorZone,
        ManagedTileSignalGroupItemColorZone,
    }
}

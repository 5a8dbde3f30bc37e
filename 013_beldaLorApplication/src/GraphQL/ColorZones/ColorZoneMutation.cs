/*
 * Routes the six color zone mutations to a single ColorZoneResolver: a create, an update and a
 * delete for each of the two concrete zone types. Each method names its entity type as the
 * resolver's generic argument, so one resolver instance serves both
 * ManagedTileSignalGroupItemColorZone and AxisColorZone. Create returns the resolver's result
 * directly, while update and delete pass theirs through EntityResolver.Found before returning it.
 */
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Root mutation class for color zones. Update and delete act on the zone the request's id names.
/// </summary>
public sealed class ColorZoneMutation(ColorZoneResolver resolver)
{
    public async Task<ManagedTileSignalGroupItemColorZone> CreateManagedTileSignalGroupItemColorZone(ManagedTileSignalGroupItemColorZoneRequest managedTileSignalGroupItemColorZoneRequest) =>
        await resolver.CreateAsync<ManagedTileSignalGroupItemColorZone>(managedTileSignalGroupItemColorZoneRequest);

    public async Task<ManagedTileSignalGroupItemColorZone> UpdateManagedTileSignalGroupItemColorZone(ManagedTileSignalGroupItemColorZoneRequest managedTileSignalGroupItemColorZoneRequest) =>
        EntityResolver.Found(await resolver.UpdateAsync<ManagedTileSignalGroupItemColorZone>(managedTileSignalGroupItemColorZoneRequest.Id, managedTileSignalGroupItemColorZoneRequest));

    /// <summary>
    /// Only the request's Id is read here, and the rest of the request is ignored on delete.
    /// </summary>
    public async Task<ManagedTileSignalGroupItemColorZone> DeleteManagedTileSignalGroupItemColorZone(ManagedTileSignalGroupItemColorZoneRequest managedTileSignalGroupItemColorZoneRequest) =>
        EntityResolver.Found(await resolver.DeleteAsync<ManagedTileSignalGroupItemColorZone>(managedTileSignalGroupItemColorZoneRequest.Id));

    /// <summary>
    /// The axis request is handed on whole, so both its AxisId and the shared zone fields reach the
    /// resolver.
    /// </summary>
    public async Task<AxisColorZone> CreateAxisColorZone(AxisColorZoneRequest axisColorZoneRequest) =>
        await resolver.CreateAsync<AxisColorZone>(axisColorZoneRequest);

    public async Task<AxisColorZone> UpdateAxisColorZone(AxisColorZoneRequest axisColorZoneRequest) =>
        EntityResolver.Found(await resolver.UpdateAsync<AxisColorZone>(axisColorZoneRequest.Id, axisColorZoneRequest));

    public async Task<AxisColorZone> DeleteAxisColorZone(AxisColorZoneRequest axisColorZoneRequest) =>
        EntityResolver.Found(await resolver.DeleteAsync<AxisColorZone>(axisColorZoneRequest.Id));
}

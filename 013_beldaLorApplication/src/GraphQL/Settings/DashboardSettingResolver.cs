/*
 * Creates, updates and deletes DashboardSetting rows through the mapper and database context held
 * by this partial class. Each write is committed with SaveChangesAsync before the entity is
 * returned, and update and delete return null when no row has the id.
 */
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.Settings;

public sealed partial class DashboardSettingResolver
{
    public async Task<DashboardSetting> CreateDashboardSettingAsync(DashboardSettingRequest request, CancellationToken cancellationToken)
    {
        // The mapper builds a new entity from the request; the key is then set to a fresh Guid,
        // whatever the mapping put there.
        var dashboardSetting = _mapper.Map<DashboardSetting>(request);

        dashboardSetting.Id = Guid.NewGuid();
        _davisDbContext.DashboardSettings.Add(dashboardSetting);

        await _davisDbContext.SaveChangesAsync(cancellationToken);

        return dashboardSetting ?? throw new DavisException("0x009", "DashboardSetting not created.");
    }

    public async Task<DashboardSetting?> UpdateDashboardSettingAsync(Guid id,
                                                                     DashboardSettingRequest request,
                                                                     CancellationToken cancellationToken)
    {
        // FindAsync checks entities already tracked by the context before querying the database by
        // primary key.
        var dashboardSetting = await _davisDbContext.FindAsync<DashboardSetting>(new object[] { id }, cancellationToken);

        if (dashboardSetting == null)
        {
            return null;
        }

        // Mapping onto the tracked instance lets the change tracker record the modified columns
        // for the save below.
        _mapper.Map(request, dashboardSetting);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return dashboardSetting;
    }

    public async Task<DashboardSetting?> DeleteDashboardSettingAsync(Guid id,
                                                                     DashboardSettingRequest request,
                                                                     CancellationToken cancellationToken)
    {
        var dashboardSetting = await _davisDbContext.FindAsync<DashboardSetting>(new object[] { id }, cancellationToken);

        if (dashboardSetting == null)
        {
            return null;
        }

        // Remove only marks the entity deleted; the row goes when SaveChangesAsync runs, and the
        // returned object keeps its last values.
        _davisDbContext.DashboardSettings.Remove(dashboardSetting);
        await _davisDbContext.SaveChangesAsync(cancellationToken);
        return dashboardSetting;
    }
}

/*
 * Adapts the shared EntityResolver create, update and delete operations to Dashboard, handing the
 * database context and mapper to the base constructor. Each method only fixes the entity type to
 * Dashboard and forwards its arguments; deletion forwards just the id.
 */
using AutoMapper;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.FolderItems;

public sealed class DashboardResolver(BeldaLorDbContext davisDbContext, IMapper mapper) : EntityResolver(davisDbContext, mapper)
{
    public Task<Dashboard> CreateDashboardAsync(DashboardRequest request, CancellationToken cancellationToken) =>
        CreateAsync<Dashboard>(request, cancellationToken);

    public Task<Dashboard?> UpdateDashboardAsync(Guid id, DashboardRequest request, CancellationToken cancellationToken) =>
        UpdateAsync<Dashboard>(id, request, cancellationToken);

    public Task<Dashboard?> DeleteDashboardAsync(Guid id, DashboardRequest request, CancellationToken cancellationToken) =>
        DeleteAsync<Dashboard>(id, cancellationToken);
}

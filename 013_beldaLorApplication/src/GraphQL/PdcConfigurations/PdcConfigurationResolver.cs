using AutoMapper;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.PdcConfigurations;

public sealed class PdcConfigurationResolver(BeldaLorDbContext davisDbContext, IMapper mapper) : EntityResolver(davisDbContext, mapper)
{
    public Task<PdcConfiguration> CreatePdcConfigurationAsync(PdcConfigurationRequest request, CancellationToken cancellationToken) =>
        CreateAsync<PdcConfiguration>(request, cancellationToken);

    public Task<PdcConfiguration?> UpdatePdcConfigurationAsync(Guid id, PdcConfigurationRequest request, CancellationToken cancellationToken) =>
        UpdateAsync<PdcConfiguration>(id, request, cancellationToken);

    public Task<PdcConfiguration?> DeletePdcConfigurationAsync(Guid id, PdcConfigurationRequest request, CancellationToken cancellationToken) =>
        DeleteAsync<PdcConfiguration>(id, cancellationToken);
}

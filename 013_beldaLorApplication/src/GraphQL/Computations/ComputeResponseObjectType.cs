using beldaLor.Domain.Entities;
using beldaLor.Application.Licensing;

namespace beldaLor.Application.GraphQL.Computations;

/// <summary>
/// Output type for computation responses.
/// </summary>
public class ComputeResponseObjectType : GraphQlResponseObjectType<ComputeResponse>
{
    /// <summary>
    /// Each response carries the tile licence state of the licensing service as it hands the data
    /// out (without a licence, NotEnoughLicenses).
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<ComputeResponse> descriptor)
    {
        descriptor.Field(response => response.LicenseState)
                  .Resolve(context => context.Service<LicensingService>().GetLicensingState());
    }
}

/*
 * Input for a link between a data source and a PDC configuration, which AutoMapper copies onto
 * DatasourcePdcConfiguration. Both ids are non-nullable Guids.
 */
namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations;

public sealed class DatasourcePdcConfigurationRequest : EntityRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<DatasourcePdcConfigurationRequest, beldaLor.Domain.Entities.DatasourcePdcConfiguration>();

    public Guid PdcConfigurationId { get; set; }
    public Guid DatasourceId { get; set; }
}

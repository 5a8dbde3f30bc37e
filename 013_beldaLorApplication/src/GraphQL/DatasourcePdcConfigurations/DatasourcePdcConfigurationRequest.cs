namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations;

/// <summary>
/// Request that links one data source to one PDC configuration.
/// </summary>
public sealed class DatasourcePdcConfigurationRequest : EntityRequest
{
    public Guid PdcConfigurationId { get; set; }
    public Guid DatasourceId { get; set; }
}

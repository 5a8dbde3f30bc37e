namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations
{
    /// <summary>
    /// Root mutation class for data source PDC configuration links.
    /// </summary>
    public sealed class DatasourcePdcConfigurationMutation
    {
    }
}

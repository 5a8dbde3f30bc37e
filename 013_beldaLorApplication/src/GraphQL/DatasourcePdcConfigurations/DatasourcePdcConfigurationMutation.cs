/*
 * Maps the three data source PDC configuration mutations onto DatasourcePdcConfigurationResolver
 * and names DatasourcePdcConfiguration as the entity type on each call. Create returns the
 * resolver's result as it is, while update and delete pass theirs through EntityResolver.Found.
 * The resolver type sits in the ColorZones namespace, which is why it is referred to by a
 * qualified name.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.DatasourcePdcConfigurations
{
    /// <summary>
    /// Root mutation class for data source PDC configuration links. Update and delete act on the link
    /// the request's id names.
    /// </summary>
    public sealed class DatasourcePdcConfigurationMutation(ColorZones.DatasourcePdcConfigurationResolver resolver)
    {
        public async Task<DatasourcePdcConfiguration> CreateDatasourcePdcConfiguration(DatasourcePdcConfigurationRequest datasourcePdcConfigurationRequest) =>
            await resolver.CreateAsync<DatasourcePdcConfiguration>(datasourcePdcConfigurationRequest);

        public async Task<DatasourcePdcConfiguration> UpdateDatasourcePdcConfiguration(DatasourcePdcConfigurationRequest datasourcePdcConfigurationRequest) =>
            EntityResolver.Found(await resolver.UpdateAsync<DatasourcePdcConfiguration>(datasourcePdcConfigurationRequest.Id, datasourcePdcConfigurationRequest));

        /// <summary>
        /// Only the request's Id is used here, and the two link ids it carries are ignored on
        /// delete.
        /// </summary>
        public async Task<DatasourcePdcConfiguration> DeleteDatasourcePdcConfiguration(DatasourcePdcConfigurationRequest datasourcePdcConfigurationRequest) =>
            EntityResolver.Found(await resolver.DeleteAsync<DatasourcePdcConfiguration>(datasourcePdcConfigurationRequest.Id));
    }
}

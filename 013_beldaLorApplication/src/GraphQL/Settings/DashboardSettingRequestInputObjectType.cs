/*
 * Declares the GraphQL input type for DashboardSettingRequest with the shared setting
 * configuration.
 */
namespace beldaLor.Application.GraphQL.Settings;
public class DashboardSettingRequestInputObjectType : SettingRequestInputObjectType<DashboardSettingRequest>
{
}

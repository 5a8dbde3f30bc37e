/*
 * Declares the GraphQL object type for DashboardSetting, inheriting the setting configuration.
 */
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Application.GraphQL.Settings;
public sealed class DashboardSettingObjectType : SettingObjectType<DashboardSetting>
{
}

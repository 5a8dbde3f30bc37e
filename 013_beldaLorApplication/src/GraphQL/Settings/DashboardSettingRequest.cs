using System;

namespace beldaLor.Application.GraphQL.Settings;
public class DashboardSettingRequest : SettingRequest
{
    public Guid DashboardId { get; }
    public bool AutoRefresh { get; }
    public int AutoRefreshSeconds { get; }
}

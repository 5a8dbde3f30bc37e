/*
 * Dashboard setting request: the target dashboard id plus an auto-refresh flag and interval,
 * mapped onto DashboardSetting by the AutoMapper map that ConfigureMapping registers.
 */
using System;

namespace beldaLor.Application.GraphQL.Settings;
public class DashboardSettingRequest : SettingRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<DashboardSettingRequest, beldaLor.Domain.Entities.Settings.DashboardSetting>();

    public Guid DashboardId { get; set; }
    public bool AutoRefresh { get; set; }
    public int AutoRefreshSeconds { get; set; }
}

/*
 * Loads and updates a user's dashboard setting. Load fetches only the Dashboard reference. Update
 * copies the setting base fields, the auto-refresh flag and its interval, then the dashboard link.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Settings
{
    public static class DashboardSettingExtensions
    {
        public static void Load(this DashboardSetting entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Reference(e => e.Dashboard).Load();
        }

        public static void Update(this DashboardSetting entity, BeldaLorDbContext beldaLorDbContext,
            DashboardSetting dashboardSetting, IDictionary<Guid, Entity> entityMap)
        {
            SettingExtensions.Update(entity, beldaLorDbContext, dashboardSetting, entityMap);
            entity.AutoRefresh = dashboardSetting.AutoRefresh;
            entity.AutoRefreshSeconds = dashboardSetting.AutoRefreshSeconds;
            // The Id is copied first because AttachEntity reads entity.DashboardId; swapping the
            // two lines would pass the old Id.
            entity.DashboardId = dashboardSetting.DashboardId;
            entity.Dashboard = beldaLorDbContext.AttachEntity(entity.DashboardId, dashboardSetting.Dashboard, entityMap);
        }
    }
}

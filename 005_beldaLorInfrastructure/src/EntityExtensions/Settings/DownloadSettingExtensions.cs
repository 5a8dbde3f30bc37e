/*
 * Copies a download setting onto the tracked entity: the user link goes through
 * SettingExtensions.Update, then AnalyzerViewMode is taken over; PdcDownloadSettingExtensions
 * builds on this method.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Settings;

namespace beldaLor.Infrastructure.EntityExtensions.Settings
{
    public static class DownloadSettingExtensions
    {
        public static void Update(this DownloadSetting entity, BeldaLorDbContext beldaLorDbContext,
            DownloadSetting downloadSetting, IDictionary<Guid, Entity> entityMap)
        {
            SettingExtensions.Update(entity, beldaLorDbContext, downloadSetting, entityMap);
            entity.AnalyzerViewMode = downloadSetting.AnalyzerViewMode;
        }
    }
}

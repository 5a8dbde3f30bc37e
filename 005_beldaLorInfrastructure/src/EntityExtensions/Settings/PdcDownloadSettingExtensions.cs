/*
 * Loads and updates PDC download settings. Update runs the download setting chain, which also
 * copies UserId and AnalyzerViewMode, then sets the configuration Id and attaches the
 * configuration. Load fetches only the PdcConfiguration reference.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Settings
{
    public static class PdcDownloadSettingExtensions
    {
        public static void Load(this PdcDownloadSetting entity, BeldaLorDbContext beldaLorDbContext)
        {
            beldaLorDbContext.Entry(entity).Reference(e => e.PdcConfiguration).Load();
        }

        public static void Update(this PdcDownloadSetting entity, BeldaLorDbContext beldaLorDbContext,
            PdcDownloadSetting pdcDownloadSetting, IDictionary<Guid, Entity> entityMap)
        {
            DownloadSettingExtensions.Update(entity, beldaLorDbContext, pdcDownloadSetting, entityMap);
            // As with the other links, the Id must be written before AttachEntity, which is passed
            // entity.PdcConfigurationId.
            entity.PdcConfigurationId = pdcDownloadSetting.PdcConfigurationId;
            entity.PdcConfiguration = beldaLorDbContext.AttachEntity(entity.PdcConfigurationId,
                pdcDownloadSetting.PdcConfiguration, entityMap);
        }
    }
}

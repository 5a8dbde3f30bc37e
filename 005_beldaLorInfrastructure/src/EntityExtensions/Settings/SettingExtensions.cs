/*
 * Copies UserId, the only field common to all settings; this is the root of the setting update
 * chain used by the download and dashboard setting methods.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;

namespace beldaLor.Infrastructure.EntityExtensions.Settings
{
    public static class SettingExtensions
    {
        public static void Update(this beldaLor.Domain.Entities.Settings.Setting entity, BeldaLorDbContext beldaLorDbContext,
            beldaLor.Domain.Entities.Settings.Setting setting, IDictionary<Guid, Domain.Entities.Entity> entityMap)
        {
            entity.UserId = setting.UserId;
        }
    }
}

/*
 * Adds no mapping of its own; DatDownloadSetting is still stored in the NewSettings table under
 * the discriminator value set in SettingConfiguration.
 */
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Settings;

public sealed class DatDownloadSettingConfiguration : IEntityTypeConfiguration<DatDownloadSetting>
{
    public void Configure(EntityTypeBuilder<DatDownloadSetting> builder)
    {
        
    }
}

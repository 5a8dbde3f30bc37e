/*
 * Links each PdcDownloadSetting to a PdcConfiguration through PdcConfigurationId.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Settings;

public sealed class PdcDownloadSettingConfiguration : IEntityTypeConfiguration<PdcDownloadSetting>
{
    public void Configure(EntityTypeBuilder<PdcDownloadSetting> builder)
    {
        builder.Property(y => y.PdcConfigurationId)
            .HasColumnName("PdcConfigurationId");
        // SetNull keeps the setting when its PdcConfiguration is deleted and clears
        // PdcConfigurationId instead, so that key must accept null.
        builder.HasOne(s => s.PdcConfiguration)
            .WithMany()
            .HasForeignKey(s => s.PdcConfigurationId)
            .OnDelete(DeleteBehavior.SetNull);
    }
}

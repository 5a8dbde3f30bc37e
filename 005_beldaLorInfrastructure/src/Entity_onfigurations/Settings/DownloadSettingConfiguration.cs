/*
 * Gives DownloadSetting's AnalyzerViewMode property an explicit column name; everything else about
 * the type is left to EF Core conventions or other configurations.
 */
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Settings;

public sealed class DownloadSettingConfiguration : IEntityTypeConfiguration<DownloadSetting>
{
    public void Configure(EntityTypeBuilder<DownloadSetting> builder)
    {
        builder.Property(y => y.AnalyzerViewMode)
            .HasColumnName("AnalyzerViewMode");
    }
}

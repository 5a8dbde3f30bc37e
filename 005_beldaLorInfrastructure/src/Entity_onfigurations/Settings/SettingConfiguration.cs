/*
 * Stores the whole Setting hierarchy in one NewSettings table and tells the subtypes apart by the
 * SettingDiscriminator column.
 */
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations.Settings;

public sealed class SettingConfiguration : IEntityTypeConfiguration<Setting>
{
    public void Configure(EntityTypeBuilder<Setting> builder)
    {
        // Each HasValue pairs a subtype with an enum value: a row holding
        // SettingDiscriminator.PdcDownloadSetting is loaded as a PdcDownloadSetting.
        builder.ToTable("NewSettings")
            .HasDiscriminator(b => b.SettingDiscriminator)
            .HasValue<DashboardSetting>(SettingDiscriminator.DashboardSetting)
            .HasValue<DatDownloadSetting>(SettingDiscriminator.DatDownloadSetting)
            .HasValue<PdcDownloadSetting>(SettingDiscriminator.PdcDownloadSetting);
        
        // EF Core never generates this Id, so it must be set before insert; it is stored as text.
        builder.Property(y => y.Id)
            .HasColumnName("Id")
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
        builder.Property(y => y.SettingDiscriminator)
            .HasColumnName("SettingDiscriminator");
        builder.Property(y => y.UserId)
            .HasColumnName("UserId");
    }
}

/*
 * Maps the DashboardSetting columns and links each setting to one Dashboard through DashboardId.
 */
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;

namespace beldaLor.Infrastructure.EntityСonfigurations.Settings;

public sealed class DashboardSettingConfiguration : IEntityTypeConfiguration<DashboardSetting>
{
    public void Configure(EntityTypeBuilder<DashboardSetting> builder)
    {
        builder.Property(y => y.DashboardId)
            .HasColumnName("DashboardId");
        builder.Property(y => y.AutoRefresh)
            .HasColumnName("AutoRefresh");
        builder.Property(y => y.AutoRefreshSeconds)
            .HasColumnName("AutoRefreshSeconds");

        // WithMany has no argument, so Dashboard gets no collection of its settings. Cascade means
        // deleting a Dashboard also deletes the settings that reference it.
        builder.HasOne(y => y.Dashboard)
            .WithMany()
            .HasForeignKey(y => y.DashboardId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

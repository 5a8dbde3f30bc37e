/*
 * Maps a dashboard and the rows that hang off it. The database generates the key. Tiles, filters
 * and settings point back through DashboardId, and the work shift link is optional. EventArray and
 * TimestampArray get fixed column names, and the Guid is stored as text that EF never generates.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Newtonsoft.Json;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal partial class DashboardConfiguration : IEntityTypeConfiguration<Dashboard>
{
    public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<Dashboard> builder)
    {
        // Ignore before save keeps EF from sending any Id already set on a new dashboard, so the
        // database value always wins on insert.
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        // Tiles, dashboard filters and the users' settings go with their dashboard; a deleted
        // work shift only clears the reference.
        builder.HasMany(y => y.Tiles)
            .WithOne(y => y.Dashboard)
            .HasForeignKey(y => y.DashboardId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasMany(y => y.Filters)
            .WithOne(y => y.Dashboard)
            .HasForeignKey(y => y.DashboardId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasMany(y => y.DashboardSettings)
            .WithOne(y => y.Dashboard)
            .HasForeignKey(y => y.DashboardId)
            .OnDelete(DeleteBehavior.Cascade);
        // WithMany() without an argument means WorkShift has no collection of dashboards. For
        // SetNull to apply, WorkShiftId has to accept null.
        builder.HasOne(y => y.WorkShift)
            .WithMany()
            .HasForeignKey(y => y.WorkShiftId)
            .OnDelete(DeleteBehavior.SetNull);
        // Giving the column name explicitly keeps the column the same even if the property is
        // renamed.
        builder.Property(y => y.EventArray)
            .HasColumnName("EventArray");
        builder.Property(y => y.TimestampArray)
            .HasColumnName("TimestampArray");
        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();
    }
}

/*
 * Maps AxisColorZone for Entity Framework Core: its AxisId is stored in a column of that same name
 * and acts as the foreign key to the owning Axis.
 */
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.ColorZones;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

public sealed class AxisColorZoneConfiguration : IEntityTypeConfiguration<AxisColorZone>
{
    public void Configure(EntityTypeBuilder<AxisColorZone> builder) {

        builder.Property(y => y.AxisId)
               .HasColumnName(nameof(AxisColorZone.AxisId));

        // Deleting an Axis also deletes its color zones.
        builder.HasOne(y => y.Axis)
               .WithMany(y => y.AxisColorZones)
               .HasForeignKey(y => y.AxisId)
               .OnDelete(DeleteBehavior.Cascade);

    }
}

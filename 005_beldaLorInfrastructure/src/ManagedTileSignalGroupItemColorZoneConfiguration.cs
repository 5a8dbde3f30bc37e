/*
 * Maps ManagedTileSignalGroupItemColorZone for Entity Framework Core: its
 * ManagedTileSignalGroupItemId is stored in a column of the same name and serves as the foreign
 * key to its owning ManagedTileSignalGroupItem.
 */
using beldaLor.Domain.Entities.ColorZones;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

public sealed class ManagedTileSignalGroupItemColorZoneConfiguration : IEntityTypeConfiguration<ManagedTileSignalGroupItemColorZone>
{

    public void Configure(EntityTypeBuilder<ManagedTileSignalGroupItemColorZone> builder) {

        builder.Property(y => y.ManagedTileSignalGroupItemId)
               .HasColumnName(nameof(ManagedTileSignalGroupItemColorZone.ManagedTileSignalGroupItemId));

        // Each item owns many color zones, and deleting the item also deletes them.
        builder.HasOne(y => y.ManagedTileSignalGroupItem)
               .WithMany(y => y.ManagedTileSignalGroupItemColorZones)
               .HasForeignKey(y => y.ManagedTileSignalGroupItemId)
               .OnDelete(DeleteBehavior.Cascade);

    }

}

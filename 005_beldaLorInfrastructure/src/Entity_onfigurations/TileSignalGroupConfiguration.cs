/*
 * Maps TileSignalGroup, a link with a Position from a tile to a signal group, to
 * NewTileSignalGroups. The tile side owns a TileSignalGroups collection while the signal group has
 * none. Both foreign keys cascade, so a row is removed when either end is deleted.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations;

public sealed class TileSignalGroupConfiguration : IEntityTypeConfiguration<TileSignalGroup>
{
    public void Configure(EntityTypeBuilder<TileSignalGroup> builder)
    {
        builder.ToTable("NewTileSignalGroups");

        // As in the other link tables, the Guid key must be assigned in code before insert and is
        // saved in its string form.
        builder.Property(y => y.Id)
               .ValueGeneratedNever()
               .HasColumnName(nameof(TileSignalGroup.Id))
               .HasConversion<GuidToStringConverter>();
        
        builder.Property(y => y.TileId)
               .HasColumnName(nameof(TileSignalGroup.TileId));
        
        builder.Property(y => y.Position)
               .HasColumnName(nameof(TileSignalGroup.Position));
        
        builder.Property(y => y.SignalGroupId)
               .HasColumnName(nameof(TileSignalGroup.SignalGroupId));

        // Deleting a tile deletes its TileSignalGroups.
        builder.HasOne(y => y.Tile)
               .WithMany(y => y.TileSignalGroups)
               .HasForeignKey(y => y.TileId)
               .OnDelete(DeleteBehavior.Cascade);
        
        // Deleting a signal group removes it from every tile.
        builder.HasOne(y => y.SignalGroup)
               .WithMany()
               .HasForeignKey(y => y.SignalGroupId)
               .OnDelete(DeleteBehavior.Cascade);
    }
}

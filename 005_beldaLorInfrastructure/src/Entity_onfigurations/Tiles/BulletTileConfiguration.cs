/*
 * Pins BulletTile's ShowLastValue column to its property name. No table, key or relation is
 * configured here, only that one column.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class BulletTileConfiguration : IEntityTypeConfiguration<BulletTile>
{
    public void Configure(EntityTypeBuilder<BulletTile> builder)
    {
        builder.Property(b => b.ShowLastValue)
               .HasColumnName(nameof(BulletTile.ShowLastValue));
    }
}

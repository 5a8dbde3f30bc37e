/*
 * Maps the grid tile's TableMode to a column; the tiles a grid holds are linked from the Tile side
 * in TileConfiguration.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class GridTileConfiguration : IEntityTypeConfiguration<GridTile>
{
    public void Configure(EntityTypeBuilder<GridTile> builder)
    {
        builder.Property(b => b.TableMode).HasColumnName("TableMode");
    }
}

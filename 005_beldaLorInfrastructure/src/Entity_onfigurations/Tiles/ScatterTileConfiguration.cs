/*
 * Maps the scatter tile's single ShowLines flag to its own column in the shared tile table.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class ScatterTileConfiguration : IEntityTypeConfiguration<ScatterTile>
{
    public void Configure(EntityTypeBuilder<ScatterTile> builder)
    {
        builder.Property(p => p.ShowLines).HasColumnName("ShowLines");
    }
}

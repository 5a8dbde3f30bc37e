/*
 * Maps the gauge tile's own settings to columns of the shared tile table; its AggregationType
 * column is the same one PieTile and ValueTile map under that name.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class GaugeTileConfiguration : IEntityTypeConfiguration<GaugeTile>
{
    public void Configure(EntityTypeBuilder<GaugeTile> builder)
    {
        builder.Property(b => b.AggregationType).HasColumnName("AggregationType");
        builder.Property(b => b.AbsoluteRanges).HasColumnName("AbsoluteRanges");
        builder.Property(b => b.ShowPointer).HasColumnName("ShowPointer");
    }
}

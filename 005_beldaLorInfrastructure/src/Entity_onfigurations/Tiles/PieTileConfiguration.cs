/*
 * Maps a pie tile's aggregation, sort mode, category limit and others-category flag to columns;
 * AggregationType is the column GaugeTile and ValueTile also map under that name.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class PieTileConfiguration : IEntityTypeConfiguration<PieTile>
{
    public void Configure(EntityTypeBuilder<PieTile> builder)
    {
        builder.Property(p => p.AggregationType).HasColumnName("AggregationType");
        builder.Property(p => p.SortMode).HasColumnName("SortMode");
        builder.Property(p => p.CategoryLimit).HasColumnName("CategoryLimit");
        builder.Property(p => p.ShowOthersCategory).HasColumnName("ShowOthersCategory");
    }
}

/*
 * Maps a histogram tile's binning settings, which are how bins are chosen and the bin value, and
 * its percentage mode to columns of the shared tile table.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class HistogramTileConfiguration : IEntityTypeConfiguration<HistogramTile>
{
    public void Configure(EntityTypeBuilder<HistogramTile> builder)
    {
        builder.Property(b => b.BinMode).HasColumnName("BinMode");
        builder.Property(b => b.BinValue).HasColumnName("BinValue");
        builder.Property(p => p.PercentageMode).HasColumnName("PercentageMode");
    }
}

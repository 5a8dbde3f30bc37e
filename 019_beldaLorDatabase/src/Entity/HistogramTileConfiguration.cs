/*
 * Maps HistogramTile with a database-generated Id and a one-to-one link to an aggregated Series.
 * Series holds the HistogramId key, and the series is deleted with the histogram.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class HistogramTileConfiguration : IEntityTypeConfiguration<HistogramTile>
    {
        public void Configure(EntityTypeBuilder<HistogramTile> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.HasOne(y => y.AggregatedSeries).WithOne(y => y.Histogram).HasForeignKey<Series>(y => y.HistogramId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}

/*
 * Maps BarchartTile with a database-generated Id and three dependent links: aggregated series, one
 * category series and axes. All three are deleted along with the bar chart.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class BarchartTileConfiguration : IEntityTypeConfiguration<BarchartTile>
    {
        public void Configure(EntityTypeBuilder<BarchartTile> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.HasMany(y => y.AggregatedSeries).WithOne(y => y.Barchart)
                .HasForeignKey(y => y.BarchartId).OnDelete(DeleteBehavior.Cascade);

            // HasForeignKey<Series> makes Series the dependent side, so CategorizedBarchartId on
            // Series holds the link and a bar chart has at most one category series.
            builder.HasOne(y => y.CategorySeries).WithOne(y => y.CategorizedBarchart)
                 .HasForeignKey<Series>(y => y.CategorizedBarchartId).OnDelete(DeleteBehavior.Cascade);

            builder.HasMany(y => y.Axes).WithOne(y => y.Barchart)
                .HasForeignKey(y => y.BarchartId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}

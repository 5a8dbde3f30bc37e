/*
 * Maps HeatmapTile with a database-generated Id and two links to Series, one main series and any
 * number of legend series. Both are deleted with the heatmap.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class HeatmapTileConfiguration : IEntityTypeConfiguration<HeatmapTile>
    {
        public void Configure(EntityTypeBuilder<HeatmapTile> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            // HasForeignKey<Series> puts the HeatmapId key on Series, so a heatmap has at most one
            // main series.
            builder.HasOne(y => y.Series).WithOne(y => y.Heatmap).HasForeignKey<Series>(y => y.HeatmapId)
                .OnDelete(DeleteBehavior.Cascade);
            
            builder.HasMany(y => y.LegendSeries).WithOne(y => y.LegendedHeatmap).HasForeignKey(y => y.LegendedHeatmapId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}

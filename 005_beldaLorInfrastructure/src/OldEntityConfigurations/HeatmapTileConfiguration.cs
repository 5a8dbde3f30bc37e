/*
 * Maps the heatmap tile: a store-generated key, one series, a list of legend series, and two
 * BoundConfig rows for the scale's From and To bounds, all deleted along with the heatmap.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the HeatmapTile entity
/// </summary>
internal class HeatmapTileConfiguration : IEntityTypeConfiguration<HeatmapTile>
{
    public void Configure(EntityTypeBuilder<HeatmapTile> builder)
    {
        // Key comes from the database; an Id set in code is not sent on insert.
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        // One-to-one, with the HeatmapId foreign key held on the Series side.
        builder.HasOne(y => y.Series)
            .WithOne(y => y.Heatmap)
            .HasForeignKey<Series>(y => y.HeatmapId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasMany(y => y.LegendSeries)
            .WithOne(y => y.LegendedHeatmap)
            .HasForeignKey(y => y.LegendedHeatmapId)
            .OnDelete(DeleteBehavior.Cascade);
        // Each scale bound is a BoundConfig row joined by its own key column, HeatmapScalingFromId
        // for From and HeatmapScalingToId for To.
        builder.HasOne(y => y.ScaleFromConfig)
            .WithOne(y => y.HeatmapScalingFrom)
            .HasForeignKey<BoundConfig>(y => y.HeatmapScalingFromId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(y => y.ScaleToConfig)
            .WithOne(y => y.HeatmapScalingTo)
            .HasForeignKey<BoundConfig>(y => y.HeatmapScalingToId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

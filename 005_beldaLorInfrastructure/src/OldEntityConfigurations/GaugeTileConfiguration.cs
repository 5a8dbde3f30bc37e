/*
 * Configures a gauge tile with three one-to-one dependents: one Series and two BoundConfig rows.
 * Each holds the foreign key back to the gauge and is deleted with it.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal partial class GaugeTileConfiguration : IEntityTypeConfiguration<GaugeTile>
{
    public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<GaugeTile> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        // The aggregated series and both bound configurations belong to the gauge.
        builder.HasOne(y => y.AggregatedSeries)
            .WithOne(y => y.Gauge)
            .HasForeignKey<Series>(y => y.GaugeId)
            .OnDelete(DeleteBehavior.Cascade);
        // Two one-to-one links to the same BoundConfig type need separate foreign keys, GaugeMinId
        // and GaugeMaxId, so EF can tell which navigation a row fills. The one-to-one form also
        // makes each key unique.
        builder.HasOne(y => y.MinConfig)
            .WithOne(y => y.GaugeMin)
            .HasForeignKey<BoundConfig>(y => y.GaugeMinId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(y => y.MaxConfig)
            .WithOne(y => y.GaugeMax)
            .HasForeignKey<BoundConfig>(y => y.GaugeMaxId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

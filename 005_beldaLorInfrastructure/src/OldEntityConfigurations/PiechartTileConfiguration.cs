/*
 * Maps the pie chart tile with a store-generated key and two one-to-one links to Series, both
 * keyed on the Series side and deleted with the pie chart.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the PiechartTile entity
/// </summary>
internal class PiechartTileConfiguration : IEntityTypeConfiguration<PiechartTile>
{
    public void Configure(EntityTypeBuilder<PiechartTile> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        // AggregatedSeries uses PiechartId and CategorySeries uses CategorizedPiechartId, so the
        // two roles never share a foreign key column.
        builder.HasOne(y => y.AggregatedSeries)
            .WithOne(y => y.Piechart)
            .HasForeignKey<Series>(y => y.PiechartId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(y => y.CategorySeries)
            .WithOne(y => y.CategorizedPiechart)
            .HasForeignKey<Series>(y => y.CategorizedPiechartId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

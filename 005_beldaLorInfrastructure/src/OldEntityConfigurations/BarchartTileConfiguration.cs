/*
 * Configures how a bar chart tile is stored. The database assigns its key. Its aggregated series,
 * its single category series and its axes are dependents that are deleted when the tile is
 * deleted.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class BarchartTileConfiguration : IEntityTypeConfiguration<BarchartTile>
{
    public void Configure(EntityTypeBuilder<BarchartTile> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        
        builder.HasMany(y => y.AggregatedSeries)
            .WithOne(y => y.Barchart)
            .HasForeignKey(y => y.BarchartId)
            .OnDelete(DeleteBehavior.Cascade);

        // This is one-to-one with the foreign key on Series, so a series can categorize at most
        // one bar chart through CategorizedBarchartId.
        builder.HasOne(y => y.CategorySeries)
            .WithOne(y => y.CategorizedBarchart)
            .HasForeignKey<Series>(y => y.CategorizedBarchartId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasMany(y => y.Axes)
            .WithOne(y => y.Barchart)
            .HasForeignKey(y => y.BarchartId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

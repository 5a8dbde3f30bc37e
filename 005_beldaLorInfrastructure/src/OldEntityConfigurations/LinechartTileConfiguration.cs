/*
 * Maps the line chart tile: its key comes from the database, and five collections hang off it,
 * each linked by its own foreign key and all cascading, so deleting a line chart deletes its
 * series, axes, legend, reference and limit rows. Series and Axes both use a property named
 * LinechartId, but each on its own dependent type.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the LinechartTile entity
/// </summary>
internal class LinechartTileConfiguration : IEntityTypeConfiguration<LinechartTile>
{
    /// <inheritdoc />
    public void Configure(EntityTypeBuilder<LinechartTile> builder)
    {
        // Id is store-generated; any value set in code before saving is left out of the insert.
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(PropertySaveBehavior.Ignore);

        // Series relationship (1:n)
        builder.HasMany(y => y.Series)
            .WithOne(y => y.Linechart)
            .HasForeignKey(y => y.LinechartId)
            .OnDelete(DeleteBehavior.Cascade);

        // Axes relationship (1:n)
        builder.HasMany(y => y.Axes)
            .WithOne(y => y.Linechart)
            .HasForeignKey(y => y.LinechartId)
            .OnDelete(DeleteBehavior.Cascade);

        // LegendSeries relationship (1:n)
        builder.HasMany(y => y.LegendSeries)
            .WithOne(y => y.LegendedLinechart)
            .HasForeignKey(y => y.LegendedLinechartId)
            .OnDelete(DeleteBehavior.Cascade);


        // ReferenceSeries relationship (1:n)
        builder.HasMany(y => y.ReferenceSeries)
            .WithOne(y => y.ReferencedLinechart)
            .HasForeignKey(y => y.ReferencedLinechartId)
            .OnDelete(DeleteBehavior.Cascade);

        // LimitSeries relationship (1:n)
        builder.HasMany(y => y.LimitSeries)
            .WithOne(y => y.LimitLinechart)
            .HasForeignKey(y => y.LimitLinechartId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

/*
 * Pins the column name of each BarTile chart setting to its property name, covering grouping,
 * aggregation, display modes and category limiting. It sets no table, key or relations, only
 * column names.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class BarTileConfiguration : IEntityTypeConfiguration<BarTile>
{
    public void Configure(EntityTypeBuilder<BarTile> builder)
    {
        // nameof ties each column to its property, so renaming a property here also renames the
        // column its stored values are read from.
        builder.Property(b => b.AggregationType)
               .HasColumnName(nameof(BarTile.AggregationType));

        builder.Property(b => b.TimeGrouping)
               .HasColumnName(nameof(BarTile.TimeGrouping));
        
        // The View-prefixed settings get their own columns, separate from AggregationType and
        // TimeGrouping, so the two pairs are stored independently.
        builder.Property(b => b.ViewTimeGrouping)
               .HasColumnName(nameof(BarTile.ViewTimeGrouping));
        
        builder.Property(b => b.ViewAggregationType)
               .HasColumnName(nameof(BarTile.ViewAggregationType));
        
        builder.Property(b => b.SortMode)
               .HasColumnName(nameof(BarTile.SortMode));
        
        builder.Property(b => b.PercentageMode)
               .HasColumnName(nameof(BarTile.PercentageMode));
        
        builder.Property(b => b.StackedMode)
               .HasColumnName(nameof(BarTile.StackedMode));
        
        builder.Property(b => b.CategoryLimit)
               .HasColumnName(nameof(BarTile.CategoryLimit));
        
        builder.Property(b => b.ShowOthersCategory)
               .HasColumnName(nameof(BarTile.ShowOthersCategory));
        
        builder.Property(b => b.DisplayDifference)
               .HasColumnName(nameof(BarTile.DisplayDifference));
    }
}

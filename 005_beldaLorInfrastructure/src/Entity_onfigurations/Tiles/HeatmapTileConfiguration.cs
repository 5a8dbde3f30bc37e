/*
 * Maps heatmap settings to columns of the shared tile table: color limits, gradient, event use,
 * row and column numbers, and the cross profile flag.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class HeatmapTileConfiguration : IEntityTypeConfiguration<HeatmapTile>
{
    public void Configure(EntityTypeBuilder<HeatmapTile> builder)
    {
        builder.Property(b => b.AbsoluteColorLimits).HasColumnName("AbsoluteColorLimits");
        builder.Property(b => b.ColorGradient).HasColumnName("ColorGradient");
        
        // UseEvents has the same column name as LineTile's UseEvents, so both types use one column
        // in the table.
        builder.Property(b => b.UseEvents).HasColumnName("UseEvents");

        builder.Property(b => b.RowNumber).HasColumnName("RowNumber");
        builder.Property(b => b.ColumnNumber).HasColumnName("ColumnNumber");
        // The column default is false, and EF leaves the value out of an insert when it equals
        // false, so the database supplies it.
        builder.Property(b => b.CrossProfile).HasColumnName("CrossProfile").HasDefaultValue(false);
    }
}

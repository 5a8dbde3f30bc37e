/*
 * Maps line tile flags for reference signals, repeated text marks, last file signals and event use
 * to columns of the shared tile table.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class LineTileConfiguration : IEntityTypeConfiguration<LineTile>
{
    public void Configure(EntityTypeBuilder<LineTile> builder)
    {
        builder.Property(b => b.UseReferenceSignals).HasColumnName("UseReferenceSignals");
        builder.Property(b => b.HideRepeatedTextMarks).HasColumnName("HideRepeatedTextMarks");
        
        builder.Property(p => p.LastFileSignals).HasColumnName("LastFileSignals");
        // This has the same column name as HeatmapTile's UseEvents, so the two types share one
        // column.
        builder.Property(p => p.UseEvents).HasColumnName("UseEvents");
    }
}

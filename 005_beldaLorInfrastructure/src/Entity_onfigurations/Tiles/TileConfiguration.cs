using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class TileConfiguration : IEntityTypeConfiguration<Tile>
{
    public void Configure(EntityTypeBuilder<Tile> builder)
    {
        builder.ToTable("NewTiles")
            .HasDiscriminator(b => b.TileDiscriminator)
            .HasValue<BarTile>(TileDiscriminator.Bar)
            .HasValue<BulletTile>(TileDiscriminator.Bullet)
            .HasValue<GaugeTile>(TileDiscriminator.Gauge)
            .HasValue<PieTile>(TileDiscriminator.Pie)
            .HasValue<TableTile>(TileDiscriminator.Table)
            .HasValue<GridTile>(TileDiscriminator.Grid)
            .HasValue<ValueTile>(TileDiscriminator.Value)
            .HasValue<ScatterTile>(TileDiscriminator.Scatter)
            .HasValue<LineTile>(TileDiscriminator.Line)
            .HasValue<HistogramTile>(TileDiscriminator.Histogram)
            .HasValue<HeatmapTile>(TileDiscriminator.Heatmap)
            .HasValue<RadarTile>(TileDiscriminator.Radar)
            .HasValue<DocumentTile>(TileDiscriminator.Document);
        
        builder.Property(y => y.Id).HasColumnName("Id").ValueGeneratedNever().HasConversion<string>();
        builder.Property(s => s.TileDiscriminator).HasColumnName("TileDiscriminator");
        builder.Property(s => s.Name).HasColumnName("Name");
        builder.Property(s => s.X).HasColumnName("X");
        builder.Property(s => s.Y).HasColumnName("Y");
        builder.Property(s => s.W).HasColumnName("W");
        builder.Property(s => s.H).HasColumnName("H");
        builder.Property(s => s.DatasourceId).HasColumnName("DatasourceId");
        builder.Property(s => s.DashboardId).HasColumnName("DashboardId");
        builder.Property(s => s.GridTileId).HasColumnName("GridTileId");
        
        builder.Property(s => s.ViewMode).HasColumnName("ViewMode");
        builder.Property(s => s.CursorLimit).HasColumnName("CursorLimit");
        builder.Property(s => s.ShowLegendOnDashboard).HasColumnName("ShowLegendOnDashboard");
        builder.Property(s => s.ShowInSequentialOrder).HasColumnName("ShowInSequentialOrder");
        builder.Property(s => s.ReferenceCursor).HasColumnName("ReferenceCursor");
        builder.Property(s => s.FillGaps).HasColumnName("FillGaps");
        
        builder.HasOne<Datasource>(y => y.Datasource).WithMany().HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.SetNull);
        
        builder.HasOne<Dashboard>(y => y.Dashboard).WithMany(b => b.Tiles).HasForeignKey(y => y.DashboardId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasOne<GridTile>(y => y.GridTile).WithMany(g => g.Tiles).HasForeignKey(y => y.GridTileId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Ignore(y => y.Cursors);
    }
}

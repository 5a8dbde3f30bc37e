/*
 * Maps the whole Tile hierarchy to one table, NewTiles, and sets the columns and relations every
 * tile has. TileDiscriminator decides which subclass a row becomes. The subtype configurations add
 * their own columns to this table, so subtypes that use the same column name share one column. A
 * tile belongs to a dashboard, may sit inside a grid tile, and may point at a datasource.
 */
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
        // When a row is read, its TileDiscriminator value picks the class, so RadarTile's value
        // yields a RadarTile; when a tile is saved, EF writes the value that matches the entity's
        // type.
        builder.ToTable("NewTiles")
            .HasDiscriminator(b => b.TileDiscriminator)
            .HasValue<BarTile>(TileDiscriminator.BarTile)
            .HasValue<BulletTile>(TileDiscriminator.BulletTile)
            .HasValue<GaugeTile>(TileDiscriminator.GaugeTile)
            .HasValue<PieTile>(TileDiscriminator.PieTile)
            .HasValue<TableTile>(TileDiscriminator.TableTile)
            .HasValue<GridTile>(TileDiscriminator.GridTile)
            .HasValue<ValueTile>(TileDiscriminator.ValueTile)
            .HasValue<ScatterTile>(TileDiscriminator.ScatterTile)
            .HasValue<LineTile>(TileDiscriminator.LineTile)
            .HasValue<HistogramTile>(TileDiscriminator.HistogramTile)
            .HasValue<HeatmapTile>(TileDiscriminator.HeatmapTile)
            .HasValue<RadarTile>(TileDiscriminator.RadarTile)
            .HasValue<DocumentTile>(TileDiscriminator.DocumentTile);
        
        // Neither EF nor the database generates Id, so it must be set before the tile is added; it
        // is stored as its string form.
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
        
        // Deleting a datasource keeps its tiles and sets their DatasourceId to null.
        builder.HasOne<Datasource>(y => y.Datasource).WithMany().HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.SetNull);
        
        builder.HasOne<Dashboard>(y => y.Dashboard).WithMany(b => b.Tiles).HasForeignKey(y => y.DashboardId)
            .OnDelete(DeleteBehavior.Cascade);

        // GridTileId points back into the same table, so deleting a grid tile also deletes the
        // tiles inside it.
        builder.HasOne<GridTile>(y => y.GridTile).WithMany(g => g.Tiles).HasForeignKey(y => y.GridTileId)
            .OnDelete(DeleteBehavior.Cascade);

        // Cursors is not mapped, so it is never saved or loaded and holds only what code sets in
        // memory.
        builder.Ignore(y => y.Cursors);
    }
}

/*
 * Maps Tile, the parent of each chart kind: bar, bullet, gauge, grid, heatmap, histogram, pie,
 * line, scatter and table. Each kind is a one-to-one dependent that holds its own TileId, and
 * local filters and event types are one-to-many children. All of these relations cascade. Deleting
 * a tile therefore removes whatever chart rows, filters and event types it has, and through the
 * chart configurations their series and axes too.
 */
using beldaLor.Database;
using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class TileConfiguration : IEntityTypeConfiguration<Tile>
{
		public void Configure(EntityTypeBuilder<Tile> builder)
		{
				builder.Property(y => y.Id).ValueGeneratedOnAdd().Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
				// The enum is stored as its member name, so reordering members leaves saved rows
				// intact, but renaming a member breaks the mapping for rows that hold the old
				// name.
				builder.Property(y => y.SelectedXType).HasConversion<string>();
				// Each chart table carries its own TileId. Nothing in this mapping stops one tile
				// from having rows in several chart tables at once.
				builder.HasOne<BarchartTile>(y => y.Barchart)
					.WithOne(y => y.Tile)
					.HasForeignKey<BarchartTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<BulletchartTile>(y => y.Bulletchart)
					.WithOne(y => y.Tile)
					.HasForeignKey<BulletchartTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<GaugeTile>(y => y.Gauge)
					.WithOne(y => y.Tile)
					.HasForeignKey<GaugeTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<GridTile>(y => y.Grid)
					.WithOne(y => y.Tile)
					.HasForeignKey<GridTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<HeatmapTile>(y => y.Heatmap)
					.WithOne(y => y.Tile)
					.HasForeignKey<HeatmapTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<HistogramTile>(y => y.Histogram)
					.WithOne(y => y.Tile)
					.HasForeignKey<HistogramTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<PiechartTile>(y => y.Piechart)
					.WithOne(y => y.Tile)
					.HasForeignKey<PiechartTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<LinechartTile>(y => y.Linechart)
					.WithOne(y => y.Tile)
					.HasForeignKey<LinechartTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<ScatterchartTile>(y => y.Scatterchart)
					.WithOne(y => y.Tile)
					.HasForeignKey<ScatterchartTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasOne<TableTile>(y => y.Table)
					.WithOne(y => y.Tile)
					.HasForeignKey<TableTile>(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasMany<Filter>(y => y.LocalFilters)
					.WithOne(y => y.Tile)
					.HasForeignKey(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
				// ReadingMode is also stored as text, so the same rule applies: rows depend on
				// member names, not numeric values.
				builder.Property(y => y.ReadingMode).HasConversion<string>();
				builder.HasMany<EventType>(y => y.EventTypes)
					.WithOne(y => y.Tile)
					.HasForeignKey(y => y.TileId)
					.OnDelete(DeleteBehavior.Cascade);
		}
}

/*
 * Maps ScatterchartTile with a database-generated key, one X series linked one-to-one, and
 * collections of further series and axes. All three relations use foreign keys on the child rows
 * and are removed by cascade with the tile.
 */
using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class ScatterchartTileConfiguration : IEntityTypeConfiguration<ScatterchartTile>
{
		public void Configure(EntityTypeBuilder<ScatterchartTile> builder)
		{
			builder.Property(y => y.Id).ValueGeneratedOnAdd().Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
			// The X series is tied through XScatterchartId, a separate column from the
			// ScatterchartId that the Series collection uses.
			builder.HasOne<Series>(y => y.XSeries)
				.WithOne(y => y.XScatterchart)
				.HasForeignKey<Series>(y => y.XScatterchartId)
				.OnDelete(DeleteBehavior.Cascade);
			builder.HasMany<Series>(y => y.Series)
				.WithOne(y => y.Scatterchart)
				.HasForeignKey(y => y.ScatterchartId)
				.OnDelete(DeleteBehavior.Cascade);
			builder.HasMany<Axis>(y => y.Axes)
				.WithOne(y => y.Scatterchart)
				.HasForeignKey(y => y.ScatterchartId)
				.OnDelete(DeleteBehavior.Cascade);
		}
}

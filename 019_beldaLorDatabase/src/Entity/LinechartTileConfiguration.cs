/*
 * Maps LinechartTile for Entity Framework Core with a database-generated key and four one-to-many
 * children: plotted series, axes, legend series and reference series. Each relation has its own
 * foreign key on Series or Axis and is deleted along with the tile.
 */
using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class LinechartTileConfiguration : IEntityTypeConfiguration<LinechartTile>
{
		public void Configure(EntityTypeBuilder<LinechartTile> builder)
		{
				// With BeforeSaveBehavior set to Ignore, EF Core leaves any Id set in code out of
				// the insert, so the database assigns it.
				builder.Property(y => y.Id).ValueGeneratedOnAdd().Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
				builder.HasMany<Series>(y => y.Series)
					.WithOne(y => y.Linechart)
					.HasForeignKey(y => y.LinechartId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasMany<Axis>(y => y.Axes)
					.WithOne(y => y.Linechart)
					.HasForeignKey(y => y.LinechartId)
					.OnDelete(DeleteBehavior.Cascade);
				// Legend and reference series each use their own foreign key column on Series, so
				// membership in one list is recorded apart from the others.
				builder.HasMany<Series>(y => y.LegendSeries)
					.WithOne(y => y.LegendedLinechart)
					.HasForeignKey(y => y.LegendedLinechartId)
					.OnDelete(DeleteBehavior.Cascade);
				builder.HasMany<Series>(y => y.ReferenceSeries)
					.WithOne(y => y.ReferencedLinechart)
					.HasForeignKey(y => y.ReferencedLinechartId)
					.OnDelete(DeleteBehavior.Cascade);
		}
}

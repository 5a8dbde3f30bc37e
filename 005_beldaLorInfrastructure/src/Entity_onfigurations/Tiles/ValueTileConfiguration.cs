/*
 * Maps a value tile's single aggregation type, its list of aggregation types, its alignment and
 * its decimal places to columns of the shared tile table.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed partial class ValueTileConfiguration : IEntityTypeConfiguration<ValueTile>
{
    public void Configure(EntityTypeBuilder<ValueTile> builder)
    {
        // AggregationType shares its column with GaugeTile and PieTile, while the list is kept
        // apart in its own AggregationTypes column.
        builder.Property(b => b.AggregationType).HasColumnName("AggregationType");
        // The aggregation types are stored as a JSON array of their numbers, e.g. [0,4].
        builder.Property(b => b.AggregationTypes)
            .HasColumnName("AggregationTypes")
            .HasJsonConversion();
        builder.Property(b => b.Alignment).HasColumnName("Alignment");
        builder.Property(b => b.DecimalPlaces).HasColumnName("DecimalPlaces");
    }
}

using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed partial class RadarTileConfiguration : IEntityTypeConfiguration<RadarTile>
{
    /// <summary>
    /// RadarTile and ValueTile share the AggregationTypes column, so both must keep the same
    /// conversion.
    /// </summary>
    public void Configure(EntityTypeBuilder<RadarTile> builder)
    {
        // The aggregation types are stored as a JSON array of their numbers, e.g. [0,4].
        builder.Property(b => b.AggregationTypes)
            .HasColumnName("AggregationTypes")
            .HasJsonConversion();
    }
}

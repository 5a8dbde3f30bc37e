using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityСonfigurations.Axes;

/// <summary>
/// All axis kinds share one table, so AxisPosition has one column default for every kind.
/// </summary>
public sealed class YAxisConfiguration : IEntityTypeConfiguration<YAxis>
{
    public void Configure(EntityTypeBuilder<YAxis> builder)
    {
        // The shared column keeps Left as its default (a Y axis starts on the left, see YAxis).
        builder
            .Property(y => y.AxisPosition)
            .HasDefaultValue(AxisPosition.Left);
    }
}

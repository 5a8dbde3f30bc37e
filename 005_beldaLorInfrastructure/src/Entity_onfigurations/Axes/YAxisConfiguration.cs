using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityСonfigurations.Axes;

/// <summary>
/// Only the Y axis overrides the shared AxisPosition default.
/// </summary>
public sealed class YAxisConfiguration : IEntityTypeConfiguration<YAxis>
{
    public void Configure(EntityTypeBuilder<YAxis> builder)
    {
        // Applies Right as the database default in place of Left for Y-axis rows.
        builder
            .Property(y => y.AxisPosition)
            .HasDefaultValue(AxisPosition.Right);
    }
}

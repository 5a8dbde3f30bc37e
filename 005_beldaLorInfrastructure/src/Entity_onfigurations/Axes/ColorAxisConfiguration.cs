/*
 * Registers ColorAxis with no settings of its own; it uses the shared axis table and columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityСonfigurations.Axes;

public sealed class ColorAxisConfiguration : IEntityTypeConfiguration<ColorAxis>
{
    public void Configure(EntityTypeBuilder<ColorAxis> builder) { }
}

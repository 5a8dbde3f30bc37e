/*
 * Registers XAxis without extra settings; its table, key and columns come from the Axis mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityСonfigurations.Axes;

public sealed class XAxisConfiguration : IEntityTypeConfiguration<XAxis>
{
    public void Configure(EntityTypeBuilder<XAxis> builder) { }
}

/*
 * Registers ZAxis without extra settings; the Axis configuration supplies its table, key and
 * columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityСonfigurations.Axes;

public sealed class ZAxisConfiguration : IEntityTypeConfiguration<ZAxis> 
{
    public void Configure(EntityTypeBuilder<ZAxis> builder)
    {
    }
}

/*
 * Adds no mapping for DatFileSet; Configure is empty, so EF Core conventions decide how its
 * properties are stored.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileSetConfiguration : IEntityTypeConfiguration<DatFileSet>
{
    public void Configure(
        EntityTypeBuilder<DatFileSet> builder)
    {
        // no additional fields
    }
}

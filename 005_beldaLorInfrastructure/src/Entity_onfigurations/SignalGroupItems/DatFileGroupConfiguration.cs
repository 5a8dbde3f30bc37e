/*
 * Leaves DatFileGroup to EF Core conventions: Configure sets no column name, key or relationship
 * for this type.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileGroupConfiguration : IEntityTypeConfiguration<DatFileGroup>
{
    public void Configure(
        EntityTypeBuilder<DatFileGroup> builder)
    {
        // no additional fields
    }
}

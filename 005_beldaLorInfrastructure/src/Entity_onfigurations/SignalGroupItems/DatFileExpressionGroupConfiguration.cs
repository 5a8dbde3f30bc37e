/*
 * Adds no mapping for DatFileExpressionGroup; with Configure left empty, EF Core conventions alone
 * decide how this type's properties and relationships are stored.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileExpressionGroupConfiguration : IEntityTypeConfiguration<DatFileExpressionGroup>
{
    public void Configure(
        EntityTypeBuilder<DatFileExpressionGroup> builder)
    {
        // no additional fields
    }
}

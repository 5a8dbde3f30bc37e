/*
 * Adds no mapping for DatFileExpressionModule, so how its properties and relationships are stored
 * is left entirely to EF Core conventions.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileExpressionModuleConfiguration : IEntityTypeConfiguration<DatFileExpressionModule>
{
    public void Configure(
        EntityTypeBuilder<DatFileExpressionModule> builder)
    {
        // no additional fields
    }
}

/*
 * Configures nothing for DatFileSignalGroup; because Configure is left empty, EF Core conventions
 * alone decide its columns and relationships.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileSignalGroupConfiguration : IEntityTypeConfiguration<DatFileSignalGroup>
{
    public void Configure(
        EntityTypeBuilder<DatFileSignalGroup> builder)
    {
        // no additional fields
    }
}

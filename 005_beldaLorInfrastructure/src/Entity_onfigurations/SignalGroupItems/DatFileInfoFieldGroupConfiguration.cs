/*
 * Configures nothing for DatFileInfoFieldGroup; because Configure is empty, EF Core conventions
 * alone map its properties.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileInfoFieldGroupConfiguration : IEntityTypeConfiguration<DatFileInfoFieldGroup>
{
    public void Configure(
        EntityTypeBuilder<DatFileInfoFieldGroup> builder)
    {
        // no additional fields
    }
}

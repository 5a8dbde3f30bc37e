/*
 * Configures nothing for Column: the empty Configure leaves all of its columns, keys and
 * relationships to EF Core conventions.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class ColumnConfiguration : IEntityTypeConfiguration<Column>
{
    public void Configure(
        EntityTypeBuilder<Column> builder)
    {
    }
}

/*
 * Maps DatFileModule.ModuleNumber to a column called ModuleNumber, which is the same column name
 * DatFileSignal gives its own ModuleNumber.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileModuleConfiguration : IEntityTypeConfiguration<DatFileModule>
{
    public void Configure(
        EntityTypeBuilder<DatFileModule> builder)
    {
        // The name follows the property through nameof, so a rename changes the column.
        builder.Property(y => y.ModuleNumber)
            .HasColumnName(nameof(DatFileModule.ModuleNumber));
    }
}

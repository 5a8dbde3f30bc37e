/*
 * Maps DatFileSignal's ModuleNumber and ChannelNumber to columns named exactly like the
 * properties.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileSignalConfiguration : IEntityTypeConfiguration<DatFileSignal>
{
    public void Configure(
        EntityTypeBuilder<DatFileSignal> builder)
    {
        // This uses the same column name as DatFileModule.ModuleNumber, so if both types are
        // stored in one table they share this column.
        builder.Property(y => y.ModuleNumber)
            .HasColumnName(nameof(DatFileSignal.ModuleNumber));

        builder.Property(y => y.ChannelNumber)
            .HasColumnName(nameof(DatFileSignal.ChannelNumber));
    }
}

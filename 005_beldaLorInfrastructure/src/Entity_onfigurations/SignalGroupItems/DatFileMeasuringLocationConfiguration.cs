/*
 * Maps DatFileMeasuringLocation.MeasuringLocationNumber to a column named exactly like the
 * property when EF Core builds the model.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DatFileMeasuringLocationConfiguration : IEntityTypeConfiguration<DatFileMeasuringLocation>
{
    public void Configure(
        EntityTypeBuilder<DatFileMeasuringLocation> builder)
    {
        // The name comes from nameof, so renaming the property also renames the column.
        builder.Property(y => y.MeasuringLocationNumber)
            .HasColumnName(nameof(DatFileMeasuringLocation.MeasuringLocationNumber));
    }
}

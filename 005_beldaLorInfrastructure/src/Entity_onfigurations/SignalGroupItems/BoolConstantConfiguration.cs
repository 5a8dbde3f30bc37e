/*
 * Maps BoolConstant.BoolValue to a column named exactly like the property when EF Core builds its
 * model.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

/// <summary>
/// Configuration of the <see cref="BoolConstant"/>.
/// </summary>
public sealed class BoolConstantConfiguration : IEntityTypeConfiguration<BoolConstant>
{
    /// <inheritdoc />
    public void Configure(
        EntityTypeBuilder<BoolConstant> builder)
    {
        // The name comes from nameof, so renaming the property also renames the column.
        builder.Property(y => y.BoolValue)
            .HasColumnName(nameof(BoolConstant.BoolValue));
    }
}

/*
 * Sets the EF Core mapping for DoubleConstant, naming only its DoubleValue column explicitly.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class DoubleConstantConfiguration : IEntityTypeConfiguration<DoubleConstant>
{
	public void Configure(EntityTypeBuilder<DoubleConstant> builder)
	{
		// Because nameof ties the column name to the property, renaming the property also renames
		// the column, which needs a schema change.
		builder.Property(y => y.DoubleValue)
			.HasColumnName(nameof(DoubleConstant.DoubleValue));
	}
}

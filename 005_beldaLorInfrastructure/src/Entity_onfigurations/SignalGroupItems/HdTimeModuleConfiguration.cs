/*
 * Maps HdTimeModule for EF Core, naming only its ModuleNumber column after the property.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems
{
	public sealed class HdTimeModuleConfiguration : IEntityTypeConfiguration<HdTimeModule>
	{
		public void Configure(EntityTypeBuilder<HdTimeModule> builder)
		{
			// Only the column name is set here; through nameof, renaming the property renames the
			// column and needs a schema change.
			builder.Property(y => y.ModuleNumber)
				.HasColumnName(nameof(HdTimeModule.ModuleNumber));
		}
	}
}

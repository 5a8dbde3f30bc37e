/*
 * Maps HdTimeGroup for EF Core, naming only its GroupNumber column after the property.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems
{
	public sealed class HdTimeGroupConfiguration : IEntityTypeConfiguration<HdTimeGroup>
	{
		public void Configure(EntityTypeBuilder<HdTimeGroup> builder)
		{
			// Only the column name is set here, and through nameof it follows any rename of the
			// property.
			builder.Property(y => y.GroupNumber)
				.HasColumnName(nameof(HdTimeGroup.GroupNumber));
		}
	}
}

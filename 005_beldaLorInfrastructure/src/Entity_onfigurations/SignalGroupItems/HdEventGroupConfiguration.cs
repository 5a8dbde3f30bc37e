/*
 * Declares an EF Core configuration for HdEventGroup whose Configure sets nothing, leaving its
 * mapping to conventions and any other configuration.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems
{
	public sealed class HdEventGroupConfiguration : IEntityTypeConfiguration<HdEventGroup>
	{
		public void Configure(EntityTypeBuilder<HdEventGroup> builder)
		{
		}
	}
}

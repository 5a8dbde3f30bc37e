/*
 * Declares an EF Core configuration for HdEvent whose Configure sets nothing, leaving its mapping
 * to conventions and any other configuration.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems
{
	public sealed class HdEventConfiguration : IEntityTypeConfiguration<HdEvent>
	{
		public void Configure(EntityTypeBuilder<HdEvent> builder)
		{
		}
	}
}

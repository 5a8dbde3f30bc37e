/*
 * Declares an EF Core configuration for SignalGroup whose Configure sets nothing, leaving its
 * mapping to conventions and any other configuration.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class SignalGroupConfiguration : IEntityTypeConfiguration<SignalGroup>
{
	public void Configure(EntityTypeBuilder<SignalGroup> builder)
	{
	}
}

/*
 * Declares an EF Core configuration for Function with an empty Configure, so conventions and any
 * other configuration decide its mapping.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class FunctionConfiguration : IEntityTypeConfiguration<Function>
{
	public void Configure(EntityTypeBuilder<Function> builder)
	{
	}
}

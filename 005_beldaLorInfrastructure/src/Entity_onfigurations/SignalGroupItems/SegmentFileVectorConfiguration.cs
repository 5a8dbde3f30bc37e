/*
 * Declares an EF Core configuration for SegmentFileVector whose Configure sets nothing, leaving
 * its mapping to conventions and any other configuration.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class SegmentFileVectorConfiguration : IEntityTypeConfiguration<SegmentFileVector>
{
	public void Configure(EntityTypeBuilder<SegmentFileVector> builder)
	{
	}
}

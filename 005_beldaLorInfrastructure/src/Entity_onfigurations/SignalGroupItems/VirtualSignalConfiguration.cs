/*
 * Names the Advanced and Expression columns for VirtualSignal; they sit in the shared
 * NewSignalGroupItems table beside the columns of the other item subtypes.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class VirtualSignalConfiguration : IEntityTypeConfiguration<VirtualSignal>
{
    public void Configure(EntityTypeBuilder<VirtualSignal> builder)
    {
		builder.Property(y => y.Advanced)
			.HasColumnName("Advanced");
		builder.Property(y => y.Expression)
			.HasColumnName("Expression");
	}
}

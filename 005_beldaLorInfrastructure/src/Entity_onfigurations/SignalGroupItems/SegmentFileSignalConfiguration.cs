/*
 * Maps SegmentFileSignal for EF Core by naming its ChannelId, ChannelNr and AggregationType
 * columns after their properties; nothing else is configured here.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class SegmentFileSignalConfiguration : IEntityTypeConfiguration<SegmentFileSignal>
{
	public void Configure(EntityTypeBuilder<SegmentFileSignal> builder)
	{
		// Each column name follows its property through nameof, so a property rename also renames
		// the column.
		builder.Property(y => y.ChannelId)
			.HasColumnName(nameof(SegmentFileSignal.ChannelId));
		builder.Property(y => y.ChannelNr)
			.HasColumnName(nameof(SegmentFileSignal.ChannelNr));
		// Only the column name is set; the stored type is left unconfigured here.
		builder.Property(y => y.AggregationType)
			.HasColumnName(nameof(SegmentFileSignal.AggregationType));
	}
}

/*
 * Maps HdTimeSignal for EF Core by naming its ChannelNumber, GroupNumber and HdTimeSignalType
 * columns after their properties; nothing else is configured here.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems
{
	public sealed class HdTimeSignalConfiguration : IEntityTypeConfiguration<HdTimeSignal>
	{
		public void Configure(EntityTypeBuilder<HdTimeSignal> builder)
		{
			// Each column name follows its property through nameof, so a property rename also
			// renames the column.
			builder.Property(y => y.ChannelNumber)
				.HasColumnName(nameof(HdTimeSignal.ChannelNumber));
			builder.Property(y => y.GroupNumber)
				.HasColumnName(nameof(HdTimeSignal.GroupNumber));
			// Only the column name is set; the stored type is left unconfigured here.
			builder.Property(y => y.HdTimeSignalType)
				.HasColumnName(nameof(HdTimeSignal.HdTimeSignalType));
		}
	}
}

/*
 * Maps Signal for EF Core, naming its scalar columns after their properties and linking each
 * Signal to one Color through ColorId.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class SignalConfiguration : IEntityTypeConfiguration<Signal>
{
	public void Configure(EntityTypeBuilder<Signal> builder)
	{
		// Each column name follows its property through nameof, so renaming a property renames its
		// column.
		builder.Property(y => y.XType)
			.HasColumnName(nameof(Signal.XType));
		builder.Property(y => y.DataType)
			.HasColumnName(nameof(Signal.DataType));
		builder.Property(y => y.Unit)
			.HasColumnName(nameof(Signal.Unit));
		builder.Property(y => y.DecimalPlaces)
			.HasColumnName(nameof(Signal.DecimalPlaces));
		builder.Property(y => y.DecimalPlaces)
			.HasColumnName(nameof(Signal.DecimalPlaces));
		builder.Property(y => y.ColorId)
			.HasColumnName(nameof(Signal.ColorId));
		builder.Property(y => y.Active)
			.HasColumnName(nameof(Signal.Active));
		builder.Property(y => y.Comment1)
			.HasColumnName(nameof(Signal.Comment1));
		builder.Property(y => y.Comment2)
			.HasColumnName(nameof(Signal.Comment2));
		builder.Property(y => y.Updatable)
			.HasColumnName(nameof(Signal.Updatable));
		
		// WithMany() without an argument leaves Color with no collection of Signals, and deleting
		// a Color sets ColorId to null on the Signals that reference it instead of deleting those
		// Signals.
		builder.HasOne(y => y.Color)
			.WithMany()
			.HasForeignKey(y => y.ColorId)
			.OnDelete(DeleteBehavior.SetNull);
	}
}

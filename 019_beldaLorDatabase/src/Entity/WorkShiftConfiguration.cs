/*
 * Maps WorkShift with a database-generated key and stores its StartTime and Duration TimeSpans as
 * 64-bit tick counts.
 */
using System;

using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class WorkShiftConfiguration : IEntityTypeConfiguration<WorkShift>
{
	public void Configure(EntityTypeBuilder<WorkShift> builder)
	{
		builder.Property(y => y.Id).ValueGeneratedOnAdd().Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
		// One tick is 100 ns, so a start time of 08:00 is stored as 288000000000 and read back
		// through TimeSpan.FromTicks.
		builder.Property(y => y.StartTime).HasConversion(y => y.Ticks, y => TimeSpan.FromTicks(y));
		builder.Property(y => y.Duration).HasConversion(y => y.Ticks, y => TimeSpan.FromTicks(y));
	}
}

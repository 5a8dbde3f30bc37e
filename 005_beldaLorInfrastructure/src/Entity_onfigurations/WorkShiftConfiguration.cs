/*
 * Maps WorkShift to the NewWorkShifts table with a Guid key stored as text and plain columns for
 * its name, shift count, duration, start time and position. Each column is named after its
 * property, and the type has no relations.
 */
using beldaLor.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations;

public sealed class WorkShiftConfiguration : IEntityTypeConfiguration<WorkShift>
{
    public void Configure(EntityTypeBuilder<WorkShift> builder)
    {
        builder.ToTable("NewWorkShifts");

        // The application must set Id before saving, since ValueGeneratedNever turns off key
        // generation.
        builder.Property(y => y.Id)
               .ValueGeneratedNever()
               .HasColumnName(nameof(WorkShift.Id))
               .HasConversion<GuidToStringConverter>();
        
        builder.Property(y => y.Name)
               .HasColumnName(nameof(WorkShift.Name));
        
        builder.Property(y => y.NumberShifts)
               .HasColumnName(nameof(WorkShift.NumberShifts));
        
        builder.Property(y => y.Duration)
               .HasColumnName(nameof(WorkShift.Duration));
        
        builder.Property(y => y.StartTime)
               .HasColumnName(nameof(WorkShift.StartTime));
        
        builder.Property(y => y.Position)
               .HasColumnName(nameof(WorkShift.Position));
    }
}

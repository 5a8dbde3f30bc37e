/*
 * Maps the Axis entity for EF Core. The database assigns the key. ScalingMode is stored as a
 * string. Guid, MinGuid and MaxGuid are set by the application and saved as text.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class AxisConfiguration : IEntityTypeConfiguration<Axis>
{
    public void Configure(EntityTypeBuilder<Axis> builder)
    {
        builder.Property(y => y.ScalingMode)
            .HasConversion<string>();

        // SetBeforeSaveBehavior(Ignore) stops EF from sending any Id set on a new Axis, so the
        // value generated by the database is always the one kept.
        builder.Property(y=> y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        
        // ValueGeneratedNever means EF leaves this Guid as the caller set it;
        // GuidToStringConverter writes it to a string column.
        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();

        builder.Property(y => y.MinGuid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();

        builder.Property(y => y.MaxGuid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

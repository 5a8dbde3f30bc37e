/*
 * Configures a color and its shades. The database generates the key. Each shade points to its
 * color through ParentId and is deleted with it. The color's Guid is assigned by the application
 * and stored as text.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class ColorConfiguration : IEntityTypeConfiguration<Domain.OldEntities.Color>
{
    public void Configure(EntityTypeBuilder<Color> builder)
    {
        builder.Property(y=>y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        // WithOne() has no navigation, so a shade can reach its color only through the ParentId
        // value.
        builder.HasMany(y => y.Shades)
            .WithOne()
            .HasForeignKey(y=>y.ParentId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

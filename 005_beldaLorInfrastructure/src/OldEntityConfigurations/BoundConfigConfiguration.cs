/*
 * Configures the stored form of a bound configuration. The key is generated by the database. The
 * source series point to it through BoundConfigId and are deleted with it. The Guid is set by the
 * application and kept in a string column.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class BoundConfigConfiguration : IEntityTypeConfiguration<BoundConfig>
{
    public void Configure(EntityTypeBuilder<BoundConfig> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        
        builder.HasMany(y => y.SourceSeries)
                .WithOne(y => y.BoundConfig)
                .HasForeignKey(y => y.BoundConfigId)
                .OnDelete(DeleteBehavior.Cascade);

        // EF never fills this value in, so a new row keeps whatever Guid the caller assigned.
        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

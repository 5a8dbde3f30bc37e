/*
 * Keys VirtualSignal by its Guid, which is stored as text and must be assigned before insert.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations
{
    public class VirtualSignalConfiguration : IEntityTypeConfiguration<VirtualSignal>
    {
        public void Configure(EntityTypeBuilder<VirtualSignal> builder)
        {
            builder.Property(y => y.Guid)
              .ValueGeneratedNever()
              .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();

            builder.HasKey(y => y.Guid);
        }
    }
}

/*
 * Maps VirtualSignalLink, which links a parent virtual signal to a sub-signal. Deleting either
 * signal deletes the link.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations
{
    public class VirtualSignalLinkConfiguration : IEntityTypeConfiguration<VirtualSignalLink>
    {
        public void Configure(EntityTypeBuilder<VirtualSignalLink> builder)
        {
            builder.Property(y => y.Guid)
              .ValueGeneratedNever()
              .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();

            builder.HasKey(y => y.Guid);

            // Both foreign keys use the same string converter as the signal key, so their column
            // types match the key column they reference.
            builder.Property(y => y.VirtualSignalGuid)
              .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();

            builder.Property(y => y.SubVirtualSignalGuid)
              .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();

            // VirtualSignalLinks on a signal holds only the links where that signal is the parent.
            builder.HasOne(y => y.VirtualSignal)
              .WithMany(y => y.VirtualSignalLinks)
              .HasForeignKey(y => y.VirtualSignalGuid)
              .OnDelete(DeleteBehavior.Cascade);

            // WithMany() has no argument, so a signal has no collection of the links where it is
            // the sub-signal.
            builder.HasOne(y => y.SubVirtualSignal)
              .WithMany()
              .HasForeignKey(y => y.SubVirtualSignalGuid)
              .OnDelete(DeleteBehavior.Cascade);
        }
    }
}

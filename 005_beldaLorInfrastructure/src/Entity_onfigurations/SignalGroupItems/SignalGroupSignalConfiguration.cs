/*
 * Maps SignalGroupSignal as a link between a SignalGroup and a Signal, each reached through its
 * own foreign key.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class SignalGroupSignalConfiguration : IEntityTypeConfiguration<SignalGroupSignal>
{
    public void Configure(EntityTypeBuilder<SignalGroupSignal> builder)
    {
        builder.Property(y => y.SignalGroupId)
            .HasColumnName("SignalGroupId");
        builder.Property(y => y.SignalId)
            .HasColumnName("SignalId");
        // Both relations cascade, so deleting either the group or the signal deletes the link rows
        // that reference it; neither side gets a collection of links.
        builder.HasOne(y => y.SignalGroup)
            .WithMany()
            .HasForeignKey(y => y.SignalGroupId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(y => y.Signal)
            .WithMany()
            .HasForeignKey(y => y.SignalId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

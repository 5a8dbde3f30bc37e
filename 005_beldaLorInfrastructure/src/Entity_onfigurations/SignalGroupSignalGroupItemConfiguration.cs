/*
 * Maps SignalGroupSignalGroupItem, a link row between a signal group and a signal group item, to
 * NewSignalGroupSignalGroupItems. Each row carries its own Guid key stored as text and a Position.
 * Deleting either side cascades to the rows.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations;

public sealed class SignalGroupSignalGroupItemConfiguration : IEntityTypeConfiguration<SignalGroupSignalGroupItem>
{
    public void Configure(EntityTypeBuilder<SignalGroupSignalGroupItem> builder)
    {
        builder.ToTable("NewSignalGroupSignalGroupItems");

        // Ids must be set by the caller before saving, because ValueGeneratedNever stops EF Core
        // and the database from producing one. GuidToStringConverter keeps them as text.
        builder.Property(y => y.Id)
               .ValueGeneratedNever()
               .HasColumnName(nameof(SignalGroupSignalGroupItem.Id))
               .HasConversion<GuidToStringConverter>();
        
        builder.Property(y => y.SignalGroupId)
               .HasColumnName(nameof(SignalGroupSignalGroupItem.SignalGroupId));
        
        builder.Property(y => y.SignalGroupItemId)
               .HasColumnName(nameof(SignalGroupSignalGroupItem.SignalGroupItemId));
        
        // Position is stored as given, and nothing in this mapping keeps it unique within a group.
        builder.Property(y => y.Position)
               .HasColumnName(nameof(SignalGroupSignalGroupItem.Position));

        // Deleting a group deletes its link rows.
        builder.HasOne(y => y.SignalGroup)
               .WithMany(y => y.SignalGroupSignalGroupItems)
               .HasForeignKey(y => y.SignalGroupId)
               .OnDelete(DeleteBehavior.Cascade);
        
        // No inverse navigation, so an item cannot list its groups; deleting an item deletes its
        // links.
        builder.HasOne(y => y.SignalGroupItem)
               .WithMany()
               .HasForeignKey(y => y.SignalGroupItemId)
               .OnDelete(DeleteBehavior.Cascade);
    }
}

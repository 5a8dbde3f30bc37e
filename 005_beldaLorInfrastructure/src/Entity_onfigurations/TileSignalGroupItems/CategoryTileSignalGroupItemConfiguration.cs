/*
 * Maps a category tile's signal group item onto its X axis columns and ties each item to an XAxis
 * row through XAxisId.
 */
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

public sealed class CategoryTileSignalGroupItemConfiguration : IEntityTypeConfiguration<CategoryTileSignalGroupItem>
{
    public void Configure(EntityTypeBuilder<CategoryTileSignalGroupItem> builder)
    {
        builder.Property(s => s.XAxisId).HasColumnName("XAxisId");
        builder.Property(s => s.XAxisPosition).HasColumnName("XAxisPosition");

        // WithMany() names no collection, so an XAxis exposes no list of its items, and deleting
        // an axis also deletes the items that point at it.
        builder.HasOne<XAxis>(y => y.XAxis).WithMany().HasForeignKey(y => y.XAxisId).OnDelete(DeleteBehavior.Cascade);
    }
}

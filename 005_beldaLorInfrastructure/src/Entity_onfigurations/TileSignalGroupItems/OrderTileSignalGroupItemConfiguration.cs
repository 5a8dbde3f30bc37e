/*
 * Maps OrderTileSignalGroupItem.OrderDirection to a column named exactly like the property;
 * nothing else about this type is configured here.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

public sealed class OrderTileSignalGroupItemConfiguration : IEntityTypeConfiguration<OrderTileSignalGroupItem>
{
    public void Configure(
        EntityTypeBuilder<OrderTileSignalGroupItem> builder)
    {
        // Renaming the property renames the column.
        builder.Property(s => s.OrderDirection)
            .HasColumnName(nameof(OrderTileSignalGroupItem.OrderDirection));
    }
}

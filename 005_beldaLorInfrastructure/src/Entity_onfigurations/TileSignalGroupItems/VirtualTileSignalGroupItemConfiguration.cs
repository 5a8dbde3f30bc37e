/*
 * Leaves VirtualTileSignalGroupItem to EF Core conventions: Configure sets no column name, key or
 * relationship for this type.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

public sealed class VirtualTileSignalGroupItemConfiguration : IEntityTypeConfiguration<VirtualTileSignalGroupItem>
{
    public void Configure(
        EntityTypeBuilder<VirtualTileSignalGroupItem> builder)
    {
    }
}

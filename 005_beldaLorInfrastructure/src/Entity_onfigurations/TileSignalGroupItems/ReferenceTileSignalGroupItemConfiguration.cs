/*
 * Adds no mapping for ReferenceTileSignalGroupItem; with Configure empty, EF Core conventions
 * alone decide how its properties are stored.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

public sealed class ReferenceTileSignalGroupItemConfiguration : IEntityTypeConfiguration<ReferenceTileSignalGroupItem>
{

    public void Configure(
        EntityTypeBuilder<ReferenceTileSignalGroupItem> builder)
    {
    }
}

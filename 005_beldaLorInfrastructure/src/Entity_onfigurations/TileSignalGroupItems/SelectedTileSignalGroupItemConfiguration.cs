/*
 * Configures nothing for SelectedTileSignalGroupItem; since Configure is empty, its columns and
 * relationships are left entirely to EF Core conventions.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

public sealed class SelectedTileSignalGroupItemConfiguration : IEntityTypeConfiguration<SelectedTileSignalGroupItem>
{

    public void Configure(
        EntityTypeBuilder<SelectedTileSignalGroupItem> builder)
    {
    }
}

/*
 * Maps table tile settings to columns of the shared tile table: a row limit, three Downloadable
 * flags, direct print, uniform font and checkbox position.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed class TableTileConfiguration : IEntityTypeConfiguration<TableTile>
{
    public void Configure(EntityTypeBuilder<TableTile> builder)
    {
        builder.Property(s => s.RowLimit).HasColumnName("RowLimit");
        // Each Downloadable flag has its own column, so each download format is switched on or off
        // independently of the others.
        builder.Property(s => s.DownloadableDat).HasColumnName("DownloadableDat");
        builder.Property(s => s.DownloadablePdf).HasColumnName("DownloadablePdf");
        builder.Property(s => s.DownloadableHdq).HasColumnName("DownloadableHdq");
        builder.Property(s => s.DirectPrint).HasColumnName("DirectPrint");
        builder.Property(s => s.UniformFont).HasColumnName("UniformFont");
        builder.Property(s => s.CheckboxPosition).HasColumnName("CheckboxPosition");
    }
}

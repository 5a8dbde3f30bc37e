/*
 * Maps Datasource's foreign keys and download path lists to columns named after their properties
 * and keeps Access out of the model. It also sets up four relationships: a Parent–Children tree
 * whose deletes cascade, and three one-way references whose keys are set to null when their target
 * is deleted.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

/// <summary>
/// Configuration of the <see cref="Datasource"/>.
/// </summary>
public sealed class DatasourceConfiguration : IEntityTypeConfiguration<Datasource>
{
    /// <inheritdoc />
    public void Configure(
        EntityTypeBuilder<Datasource> builder)
    {
        builder.Property(y => y.ParentId)
            .HasColumnName(nameof(Datasource.ParentId));

        // Access is not mapped, so it is never saved or loaded.
        builder.Ignore(y => y.Access);

        builder.Property(y => y.ReferenceDatasourceId)
            .HasColumnName(nameof(Datasource.ReferenceDatasourceId));

        builder.Property(y => y.ReferenceSignalGroupItemId)
            .HasColumnName(nameof(Datasource.ReferenceSignalGroupItemId));

        builder.Property(y => y.ChildReferenceDatasourceId)
            .HasColumnName(nameof(Datasource.ChildReferenceDatasourceId));

        // Renaming any of these properties renames its column.
        builder.Property(y => y.DownloadablePdfPaths)
            .HasColumnName(nameof(Datasource.DownloadablePdfPaths));
        builder.Property(y => y.DownloadableCsvPaths)
            .HasColumnName(nameof(Datasource.DownloadableCsvPaths));
        builder.Property(y => y.DownloadableParquetPaths)
            .HasColumnName(nameof(Datasource.DownloadableParquetPaths));
        builder.Property(y => y.DownloadableZipPaths)
            .HasColumnName(nameof(Datasource.DownloadableZipPaths));
        builder.Property(y => y.DisplayOnlyFileNames)
            .HasColumnName(nameof(Datasource.DisplayOnlyFileNames));

        // Deleting a Datasource deletes its Children, and their children in turn, so a whole
        // subtree is removed by one delete.
        builder.HasOne(y => y.Parent)
            .WithMany(y => y.Children)
            .HasForeignKey(y => y.ParentId)
            .OnDelete(DeleteBehavior.Cascade);

        // This is a one-way link: many Datasources may point at one target, and the target has no
        // collection back. Deleting the target sets this key to null, so the key must be nullable.
        builder.HasOne(y => y.ReferenceDatasource)
            .WithMany()
            .HasForeignKey(y => y.ReferenceDatasourceId)
            .OnDelete(DeleteBehavior.SetNull);

        builder.HasOne(y => y.ReferenceSignalGroupItem)
            .WithMany()
            .HasForeignKey(y => y.ReferenceSignalGroupItemId)
            .OnDelete(DeleteBehavior.SetNull);

        builder.HasOne(y => y.ChildReferenceDatasource)
            .WithMany()
            .HasForeignKey(y => y.ChildReferenceDatasourceId)
            .OnDelete(DeleteBehavior.SetNull);
    }
}

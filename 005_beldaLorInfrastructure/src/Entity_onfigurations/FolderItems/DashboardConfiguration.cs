/*
 * Tells EF Core how each listed Dashboard property is stored: each one gets an explicit column
 * name, Cursors goes through a JSON conversion, and OriginalId is converted from Guid to string.
 */
using beldaLor.Domain.Entities.FolderItems;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations.FolderItems;

public sealed partial class DashboardConfiguration : IEntityTypeConfiguration<Dashboard>
{
    public DashboardConfiguration()
    {
    }

    public void Configure(EntityTypeBuilder<Dashboard> builder)
    {
        // Access shares its column with Folder.Access in the one folder item table.
        builder.Property(y => y.Access)
            .HasColumnName("Access");
        builder.Property(y => y.BackgroundImagePath)
            .HasColumnName("BackgroundImagePath");
        builder.Property(y => y.CreatedAt)
            .HasColumnName("CreatedAt");
        // The cursors are stored as one JSON array of strings.
        builder.Property(y => y.Cursors)
            .HasColumnName("Cursors")
            .HasJsonConversion();
        builder.Property(y => y.FreePositioning)
            .HasColumnName("FreePositioning");
        builder.Property(y => y.IsSharedClone)
            .HasColumnName("IsSharedClone");
        // GuidToStringConverter writes the Guid in its string form and parses it back on read, so
        // this column holds text rather than a native Guid type.
        builder.Property(y => y.OriginalId)
            .HasColumnName("OriginalId")
            .HasConversion<GuidToStringConverter>();
    }
}

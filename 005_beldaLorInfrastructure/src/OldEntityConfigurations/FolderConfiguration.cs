/*
 * Configures folders. Child entries and dashboards point to a folder through ParentId, and user
 * and role permissions through FolderId. All of these are deleted with the folder. The Guid is set
 * by the application and stored as text.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class FolderConfiguration : IEntityTypeConfiguration<Folder>
{
    public void Configure(EntityTypeBuilder<Folder> builder)
    {
        builder.Property(y=>y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        // With cascade on both children and dashboards, deleting a folder also deletes its
        // dashboards, and DashboardConfiguration then deletes their tiles, filters and settings.
        builder.HasMany(y => y.Children)
            .WithOne(y => y.Parent)
            .HasForeignKey(y => y.ParentId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasMany(y => y.Dashboards)
            .WithOne(y => y.Parent)
            .HasForeignKey(y => y.ParentId)
            .OnDelete(DeleteBehavior.Cascade);

        // Permissions have no navigation back to the folder; FolderId alone ties each row to it.
        builder.HasMany(y => y.UserPermissions)
            .WithOne()
            .HasForeignKey(y => y.FolderId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasMany(y => y.RolePermissions)
            .WithOne()
            .HasForeignKey(y => y.FolderId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

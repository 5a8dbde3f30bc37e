/*
 * Converts Access to a string for storage. The link to the folder and its cascade delete are
 * configured in FolderConfiguration through FolderId.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal class FolderRolePermissionConfiguration : IEntityTypeConfiguration<FolderRolePermission>
{
    public void Configure(EntityTypeBuilder<FolderRolePermission> builder)
    {
        builder.Property(y => y.Access)
            .HasConversion<string>();
    }
}

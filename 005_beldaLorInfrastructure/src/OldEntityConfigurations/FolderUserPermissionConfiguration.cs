/*
 * Stores Access through a string conversion. Key and folder relationship are not set here;
 * FolderConfiguration ties these rows to a folder by FolderId.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal class FolderUserPermissionConfiguration : IEntityTypeConfiguration<FolderUserPermission>
{
    public void Configure(EntityTypeBuilder<FolderUserPermission> builder)
    {
        builder.Property(y=>y.Access)
            .HasConversion<string>();
    }
}

/*
 * Maps FolderUserPermission so that Access is saved and loaded as the enum member's name in a
 * string column.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class FolderUserPermissionConfiguration : IEntityTypeConfiguration<FolderUserPermission>
    {
        public void Configure(EntityTypeBuilder<FolderUserPermission> builder)
        {
            builder.Property(y => y.Access).HasConversion<string>();
        }
    }
}

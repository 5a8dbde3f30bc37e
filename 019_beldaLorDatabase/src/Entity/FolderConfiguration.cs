/*
 * Maps Folder as a tree. Each folder has child folders and dashboards whose ParentId points to it,
 * plus user and role permission rows keyed by FolderId, and all of these are deleted with the
 * folder.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class FolderConfiguration : IEntityTypeConfiguration<Folder>
    {
        public void Configure(EntityTypeBuilder<Folder> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;

            // Because the relation points back to Folder, deleting a folder also deletes its child
            // folders and, by the same rule, their descendants with their dashboards and
            // permissions.
            builder.HasMany(y => y.Children).WithOne(y => y.Parent)
                .HasForeignKey(y => y.ParentId).OnDelete(DeleteBehavior.Cascade);

            builder.HasMany(y => y.Dashboards).WithOne(y => y.Parent)
                .HasForeignKey(y => y.ParentId).OnDelete(DeleteBehavior.Cascade);

            builder.HasMany(y => y.UserPermissions).WithOne().HasForeignKey(y => y.FolderId)
                .OnDelete(DeleteBehavior.Cascade);
            builder.HasMany(y => y.RolePermissions).WithOne().HasForeignKey(y => y.FolderId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}

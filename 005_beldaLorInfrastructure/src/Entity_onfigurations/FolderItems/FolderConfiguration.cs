/*
 * Names the Access column for Folder and removes four properties from the EF Core model, so they
 * are never read from or written to the database.
 */
using beldaLor.Domain.Entities.FolderItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.FolderItems;

public sealed class FolderConfiguration : IEntityTypeConfiguration<Folder>
{
    public void Configure(EntityTypeBuilder<Folder> builder)
    {
        builder.Property(y => y.Access)
            .HasColumnName("Access");
        builder.Ignore(y => y.DerivedAccess);
        builder.Ignore(y => y.DeclaredAccess);
        builder.Ignore(y => y.UserPermissions);
        builder.Ignore(y => y.RolePermissions);
    }
}

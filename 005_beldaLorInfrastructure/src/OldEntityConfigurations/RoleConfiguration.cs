using System.Diagnostics.CodeAnalysis;
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the Role entity
/// </summary>
[SuppressMessage("Maintainability", "CA1506:Avoid excessive class coupling", Justification = "Contains all relationships of a config")]
internal class RoleConfiguration : IEntityTypeConfiguration<Role>
{
    /// <inheritdoc />
    public void Configure(EntityTypeBuilder<Role> builder)
    {
        // UserRoles relation (0:n)
        builder.HasMany(y => y.UserRoles).WithOne(y => y.Role).HasForeignKey(y => y.RoleId).IsRequired(true)
            .OnDelete(DeleteBehavior.Cascade);

        // Claims relation (0:n)
        builder.HasMany(y => y.Claims).WithOne().HasForeignKey(y => y.RoleId).IsRequired(true)
            .OnDelete(DeleteBehavior.Cascade);

        // FolderPermissions relation (0:n)
        builder.HasMany<FolderRolePermission>().WithOne().HasForeignKey(y => y.RoleId)
            .OnDelete(DeleteBehavior.Cascade);

        // DatasourcePermissions relation (0:n)
        builder.HasMany<DatasourceRolePermission>().WithOne().HasForeignKey(y => y.RoleId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

/*
 * Configures Role's dependents so that deleting a role cascades to its user-role links, role
 * claims, and folder and datasource permissions.
 */
using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class RoleConfiguration : IEntityTypeConfiguration<Role>
{
	public void Configure(EntityTypeBuilder<Role> builder)
	{
		builder.HasMany<UserRole>(y => y.UserRoles)
				.WithOne(y => y.Role)
				.HasForeignKey(y => y.RoleId).IsRequired()
				.OnDelete(DeleteBehavior.Cascade);


		// Claims have no navigation back to Role. The two permission sets below have no navigation
		// on either side, so only the RoleId foreign key ties them to a role.
		builder.HasMany<RoleClaim>(y => y.Claims)
				.WithOne()
				.HasForeignKey(y => y.RoleId).IsRequired()
				.OnDelete(DeleteBehavior.Cascade);

		builder.HasMany<FolderRolePermission>()
				.WithOne()
				.HasForeignKey(y => y.RoleId)
				.OnDelete(DeleteBehavior.Cascade);

		builder.HasMany<DatasourceRolePermission>()
				.WithOne()
				.HasForeignKey(y => y.RoleId)
				.OnDelete(DeleteBehavior.Cascade);
	}
}

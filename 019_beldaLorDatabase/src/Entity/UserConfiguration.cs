/*
 * Configures User: Language is required and, like UnitSystem, is stored as its enum name. Deleting
 * a user cascades to its role links, claims, dashboard settings, and folder and datasource
 * permissions.
 */
using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class UserConfiguration : IEntityTypeConfiguration<User>
{
		public void Configure(EntityTypeBuilder<User> builder)
		{
				builder.Property(y => y.Language).IsRequired().HasConversion<string>();

				builder.Property(y => y.UnitSystem).HasConversion<string>();

				// UserRole joins User and Role, and RoleConfiguration cascades from the role side
				// as well, so removing either end deletes the link.
				builder.HasMany<UserRole>(y => y.UserRoles)
					.WithOne(y => y.User)
					.HasForeignKey(y => y.UserId).IsRequired()
					.OnDelete(DeleteBehavior.Cascade);


				builder.HasMany<UserClaim>(y => y.Claims)
					.WithOne()
					.HasForeignKey(y => y.UserId).IsRequired()
					.OnDelete(DeleteBehavior.Cascade);

				builder.HasMany<DashboardSetting>(y => y.DashboardSettings)
					.WithOne(y => y.User)
					.HasForeignKey(y => y.UserId).IsRequired()
					.OnDelete(DeleteBehavior.Cascade);

				// The permission entities have no navigation on either side and are tied to the
				// user only by UserId.
				builder.HasMany<FolderUserPermission>()
					.WithOne()
					.HasForeignKey(y => y.UserId)
					.OnDelete(DeleteBehavior.Cascade);

				builder.HasMany<DatasourceUserPermission>()
					.WithOne()
					.HasForeignKey(y => y.UserId)
					.OnDelete(DeleteBehavior.Cascade);
		}
}

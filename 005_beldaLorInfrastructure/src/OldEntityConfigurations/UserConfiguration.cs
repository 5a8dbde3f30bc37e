/*
 * Maps the User entity for Entity Framework Core. Language and UnitSystem are stored as strings,
 * and Mode is required with a database default of "Light". Deleting a user cascades to its roles,
 * claims, dashboard settings, and folder and datasource permission rows.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations
{
    internal class UserConfiguration : IEntityTypeConfiguration<User>
    {
        public void Configure(EntityTypeBuilder<User> builder)
        {
            builder
                .Property(y => y.Language)
                .IsRequired()
                .HasConversion<string>();

            builder.Property(y => y.UnitSystem)
                .HasConversion<string>();
            // The "Light" default is written by the database only when EF Core sends the CLR
            // default, which is null for a string, on insert.
            builder.Property(y => y.Mode)
                .IsRequired()
                .HasDefaultValue("Light");

            builder.HasMany(y => y.UserRoles)
              .WithOne(y => y.User)
              .HasForeignKey(y => y.UserId)
              .IsRequired()
              .OnDelete(DeleteBehavior.Cascade);

            // WithOne() has no argument, so claims carry a UserId but no navigation back to the
            // user.
            builder.HasMany(y => y.Claims)
              .WithOne()
              .HasForeignKey(uc => uc.UserId)
              .IsRequired()
              .OnDelete(DeleteBehavior.Cascade);

            builder.HasMany(y => y.DashboardSettings)
              .WithOne(y => y.User)
              .HasForeignKey(y => y.UserId)
              .IsRequired()
              .OnDelete(DeleteBehavior.Cascade);

            // Permission rows have no navigation on either side. Without IsRequired, whether
            // UserId may be null follows that property's own type.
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
}

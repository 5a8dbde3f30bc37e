/*
 * Maps DatasourceRolePermission so that Access is stored as the enum member's name in a string
 * column, not its number.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class DatasourceRolePermissionConfiguration : IEntityTypeConfiguration<DatasourceRolePermission>
    {
        public void Configure(EntityTypeBuilder<DatasourceRolePermission> builder)
        {
            builder.Property(y => y.Access).HasConversion<string>();
        }
    }
}

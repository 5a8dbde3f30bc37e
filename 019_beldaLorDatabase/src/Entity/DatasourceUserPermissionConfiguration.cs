/*
 * Maps DatasourceUserPermission so that Access is written and read as the enum member's name in a
 * string column.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class DatasourceUserPermissionConfiguration : IEntityTypeConfiguration<DatasourceUserPermission>
    {
        public void Configure(EntityTypeBuilder<DatasourceUserPermission> builder)
        {
            builder.Property(y => y.Access).HasConversion<string>();
        }
    }
}

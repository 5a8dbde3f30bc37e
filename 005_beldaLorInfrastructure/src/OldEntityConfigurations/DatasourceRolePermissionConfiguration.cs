/*
 * Stores Access through a string conversion. No key or relationship is set here; the datasource
 * side declares the link through DatasourceId.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal class DatasourceRolePermissionConfiguration : IEntityTypeConfiguration<DatasourceRolePermission>
{
    public void Configure(EntityTypeBuilder<DatasourceRolePermission> builder)
    {
        builder.Property(y => y.Access)
            .HasConversion<string>();
    }
}

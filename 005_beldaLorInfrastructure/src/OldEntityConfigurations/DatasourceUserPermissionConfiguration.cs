/*
 * Converts Access to a string for storage. The tie to the datasource and the cascade delete are
 * configured in DatasourceConfiguration through DatasourceId.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal class DatasourceUserPermissionConfiguration : IEntityTypeConfiguration<DatasourceUserPermission>
{
    public void Configure(EntityTypeBuilder<DatasourceUserPermission> builder)
    {
        builder.Property(y => y.Access)
            .HasConversion<string>();
    }
}

/*
 * Configures a datasource connection. The key comes from the database, and Type and Method are
 * stored as strings. The datasources linked through ConnectionId are removed when their connection
 * is deleted.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class DatasourceConnectionConfiguration : IEntityTypeConfiguration<DatasourceConnection>
{
    public void Configure(EntityTypeBuilder<DatasourceConnection> builder)
    {
        builder.Property(y=>y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        builder.Property(y => y.Type)
            .HasConversion<string>();

        builder.Property(y => y.Method)
            .HasConversion<string>();

        // Datasource in turn cascades to its columns, filters, event definitions and permissions,
        // so deleting a single connection can remove many rows.
        builder.HasMany(y => y.Datasources)
            .WithOne(y => y.DatasourceConnection)
            .HasForeignKey(y => y.ConnectionId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

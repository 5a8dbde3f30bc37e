/*
 * Maps the rows that link a Datasource to a PdcConfiguration. They are stored in the table
 * DatasourcePdcConfiguration with a database-generated key. A link row is deleted when either side
 * is deleted.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class DatasourcePdcConfigConfiguration : IEntityTypeConfiguration<DatasourcePdcConfiguration>
{
    public void Configure(EntityTypeBuilder<DatasourcePdcConfiguration> builder)
    {
        // The table name is set explicitly rather than taken from the DbSet or class name.
        builder.ToTable("DatasourcePdcConfiguration");

        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        builder.HasOne(y => y.Datasource)
            .WithMany(y => y.DatasourcePdcConfigurations)
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);

        // WithMany() without an argument means PdcConfiguration has no collection of these links;
        // it is reached only from this side.
        builder.HasOne(y=>y.PdcConfiguration)
            .WithMany()
            .HasForeignKey(y=>y.PdcConfigurationId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

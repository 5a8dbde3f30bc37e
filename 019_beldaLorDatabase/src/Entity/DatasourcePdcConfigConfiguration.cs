/*
 * Maps DatasourcePdcConfiguration as a row with a database-generated Id that joins one Datasource
 * to one PdcConfiguration. The row is deleted when either side is deleted.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class DatasourcePdcConfigConfiguration : IEntityTypeConfiguration<DatasourcePdcConfiguration>
    {
        public void Configure(EntityTypeBuilder<DatasourcePdcConfiguration> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.HasOne(y => y.Datasource).WithMany(y => y.DatasourcePdcConfigurations)
                .HasForeignKey(y => y.DatasourceId).OnDelete(DeleteBehavior.Cascade);
            
            // WithMany() without a navigation means a PdcConfiguration keeps no list of these
            // rows, only the PdcConfigurationId key on them.
            builder.HasOne(y => y.PdcConfiguration).WithMany()
                .HasForeignKey(y => y.PdcConfigurationId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}

/*
 * Maps the link entity between a datasource and a PDC configuration to
 * NewDatasourcePdcConfigurations, one row per pairing with a Guid key stored as text. Only the
 * datasource side exposes a collection of these links, and deleting either parent cascades to the
 * rows.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations;

public sealed class DatasourcePdcConfigurationConfiguration : IEntityTypeConfiguration<DatasourcePdcConfiguration>
{
    public void Configure(EntityTypeBuilder<DatasourcePdcConfiguration> builder)
    {
        builder.ToTable("NewDatasourcePdcConfigurations");

        // Neither EF Core nor the database generates this key, so each link needs its own Guid set
        // before insert. GuidToStringConverter persists it as text.
        builder.Property(y => y.Id)
               .ValueGeneratedNever()
               .HasColumnName(nameof(DatasourcePdcConfiguration.Id))
               .HasConversion<GuidToStringConverter>();
        
        builder.Property(y => y.DatasourceId)
               .HasColumnName(nameof(DatasourcePdcConfiguration.DatasourceId));
        
        builder.Property(y => y.PdcConfigurationId)
               .HasColumnName(nameof(DatasourcePdcConfiguration.PdcConfigurationId));
        
        // Deleting a datasource deletes its link rows.
        builder.HasOne(y => y.Datasource)
               .WithMany(y => y.DatasourcePdcConfigurations)
               .HasForeignKey(y => y.DatasourceId)
               .OnDelete(DeleteBehavior.Cascade);
        
        // Deleting a PDC configuration deletes its links to datasources.
        builder.HasOne(y => y.PdcConfiguration)
               .WithMany()
               .HasForeignKey(y => y.PdcConfigurationId)
               .OnDelete(DeleteBehavior.Cascade);
    }
}

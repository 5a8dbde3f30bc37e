/*
 * Maps PdcConfiguration to the NewPdcConfigurations table as plain columns: a Guid key stored as
 * text, plus a name, a comment, two paths and a position, each column named after its property.
 */
using beldaLor.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations;

public sealed class PdcConfigurationConfiguration : IEntityTypeConfiguration<PdcConfiguration>
{
    public void Configure(EntityTypeBuilder<PdcConfiguration> builder)
    {
        builder.ToTable("NewPdcConfigurations");

        // The application assigns the Id, since EF Core does not generate it.
        builder.Property(y => y.Id)
               .ValueGeneratedNever()
               .HasColumnName(nameof(PdcConfiguration.Id))
               .HasConversion<GuidToStringConverter>();
        
        // Column names come from nameof, so renaming a property renames its column and needs a
        // matching schema change.
        builder.Property(y => y.Name)
               .HasColumnName(nameof(PdcConfiguration.Name));
        
        builder.Property(y => y.Comment)
               .HasColumnName(nameof(PdcConfiguration.Comment));
        
        builder.Property(y => y.PdoPath)
               .HasColumnName(nameof(PdcConfiguration.PdoPath));
        
        builder.Property(y => y.LstPath)
               .HasColumnName(nameof(PdcConfiguration.LstPath));
        
        builder.Property(y => y.Position)
               .HasColumnName(nameof(PdcConfiguration.Position));
    }
}

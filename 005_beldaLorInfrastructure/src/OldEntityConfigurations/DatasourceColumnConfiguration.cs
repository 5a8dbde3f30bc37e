/*
 * Configures datasource columns. The database assigns the key and ignores any Id set before
 * insert. ColorGuid is left for the application to set and is saved as a string.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class DatasourceColumnConfiguration : IEntityTypeConfiguration<DatasourceColumn>
{
    public void Configure(EntityTypeBuilder<DatasourceColumn> builder)
    {
        builder.Property(y=>y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        // ColorGuid is only converted here; this configuration declares no relationship on it.
        builder.Property(y => y.ColorGuid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

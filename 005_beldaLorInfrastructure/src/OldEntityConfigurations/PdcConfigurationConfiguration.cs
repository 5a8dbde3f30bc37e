/*
 * Maps PdcConfiguration so its Guid is stored as a string column and never generated by the store.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the PdcConfiguration entity
/// </summary>
internal class PdcConfigurationConfiguration : IEntityTypeConfiguration<PdcConfiguration>
{
    /// <inheritdoc />
    public void Configure(EntityTypeBuilder<PdcConfiguration> builder)
    {
        // The caller must set Guid before saving; GuidToStringConverter writes it as text.
        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();
    }
}

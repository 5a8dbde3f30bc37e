/*
 * Configures the dashboard setting entity. Its key comes from the database, and any value set
 * before insert is ignored. Its Guid is never generated by EF and is stored as a string through
 * GuidToStringConverter.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal class DashboardSettingConfiguration : IEntityTypeConfiguration<DashboardSetting>
{
    public void Configure(EntityTypeBuilder<DashboardSetting> builder)
    {
        builder.Property(y=>y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

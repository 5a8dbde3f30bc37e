/*
 * Configures an event definition. The key is generated by the database and ignored on insert, Type
 * is kept as a string, and EF never generates the Guid and stores it as text. The link to a
 * datasource is declared from the Datasource side, where deleting the datasource removes the
 * definition.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal class EventDefConfiguration : IEntityTypeConfiguration<EventDef>
{
    
    public void Configure(EntityTypeBuilder<EventDef> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);

        builder.Property(y => y.Type)
            .HasConversion<string>();

        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();
    }
}

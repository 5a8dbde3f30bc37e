/*
 * Maps a datasource and its relationships. Columns, filters, event definitions and user and role
 * permissions are deleted with the datasource. Tiles and datasources that reference it keep their
 * rows, with the foreign key cleared. Type is stored as a string, and the Guid as text assigned by
 * the application.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal partial class DatasourceConfiguration : IEntityTypeConfiguration<Datasource>
{
    public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<Datasource> builder)
    {
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
        // The value is stored through a string conversion, so the column holds text rather than a
        // number.
        builder.Property(y => y.Type)
            .HasConversion<string>();
        builder.HasMany(y => y.Columns)
            .WithOne(y => y.Datasource)
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);
        // Tiles outlive their datasource: DatasourceId is set to null.
        builder.HasMany<Tile>()
            .WithOne(y => y.Datasource)
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.SetNull);
        // As with tiles, Datasource has no collection of filters, so the generic HasMany<Filter>()
        // names the principal side. Unlike tiles, filters are deleted along with the datasource.
        builder.HasMany<Filter>()
            .WithOne(y => y.Datasource)
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasMany(y => y.EventDefs)
            .WithOne(y => y.Datasource)
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);
        // Permission rows have no navigation back to the datasource; DatasourceId alone ties them
        // to it, for both user and role permissions.
        builder.HasMany(y => y.UserPermissions)
            .WithOne()
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.HasMany(y => y.RolePermissions)
            .WithOne()
            .HasForeignKey(y => y.DatasourceId)
            .OnDelete(DeleteBehavior.Cascade);
        // The reference is one-directional; deleting the referenced datasource nulls the id.
        builder.HasOne(y => y.ReferenceDatasource)
            .WithMany()
            .HasForeignKey(y => y.ReferenceDatasourceId)
            .OnDelete(DeleteBehavior.SetNull);
        // EF never generates this Guid, so a new datasource keeps the value the caller assigned.
        builder.Property(y => y.Guid)
            .ValueGeneratedNever()
            .HasConversion<Microsoft.EntityFrameworkCore.Storage.ValueConversion.GuidToStringConverter>();
    }
}

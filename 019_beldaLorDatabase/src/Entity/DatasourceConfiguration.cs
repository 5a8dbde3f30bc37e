/*
 * Maps Datasource with a database-generated Id, and Type and ReferenceReadingMode stored as enum
 * names. Deleting a datasource removes its columns, filters and event definitions, and clears the
 * link on tiles and on datasources that reference it.
 */
using System;
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class DatasourceConfiguration : IEntityTypeConfiguration<Datasource>
    {
        public void Configure(EntityTypeBuilder<Datasource> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.Property(y => y.Type).HasConversion<string>();
            
            builder.HasMany(y => y.Columns).WithOne(y => y.Datasource)
                .HasForeignKey(y => y.DatasourceId).OnDelete(DeleteBehavior.Cascade);

            // Tile and Filter are named by type and string, so DatasourceId and the Datasource
            // navigation are looked up by name. SetNull keeps tiles when their datasource is
            // deleted, which needs a nullable DatasourceId.
            builder.HasMany(typeof(Tile)).WithOne("Datasource")
                .HasForeignKey("DatasourceId").OnDelete(DeleteBehavior.SetNull);

            builder.HasMany(typeof(Filter)).WithOne("Datasource")
                .HasForeignKey("DatasourceId").OnDelete(DeleteBehavior.Cascade);
            
            builder.HasMany(y => y.EventDefs).WithOne(y => y.Datasource)
                .HasForeignKey(y => y.DatasourceId).OnDelete(DeleteBehavior.Cascade);
            
            // WithMany() has no navigation, so a datasource keeps no list of those referencing it.
            // Deleting the referenced one sets ReferenceDatasourceId to null.
            builder.HasOne(y => y.ReferenceDatasource).WithMany()
                .HasForeignKey(y => y.ReferenceDatasourceId).OnDelete(DeleteBehavior.SetNull);
            builder.Property(y => y.ReferenceReadingMode).HasConversion<string>();
        }
    }
}

/*
 * Maps DatasourceConnection with a database-generated Id, and Type and Method stored as enum
 * names. It has a one-to-many list of datasources whose ConnectionId points to it.
 */
using System;
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class DatasourceConnectionConfiguration : IEntityTypeConfiguration<DatasourceConnection>
    {
        public void Configure(EntityTypeBuilder<DatasourceConnection> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;

            builder.Property(y => y.Type).HasConversion<string>();
            builder.Property(y => y.Method).HasConversion<string>();
            
            // Deleting a connection deletes its datasources, and through the cascades in the
            // Datasource mapping also their columns, filters and event definitions.
            builder.HasMany(y => y.Datasources).WithOne(y => y.DatasourceConnection)
                .HasForeignKey(y => y.ConnectionId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}

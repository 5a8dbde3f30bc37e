/*
 * Maps EventDef with an Id the database generates on insert, ignoring any Id set in code, and
 * stores Type as the enum member's name.
 */
using System;
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class EventDefConfiguration : IEntityTypeConfiguration<EventDef>
    {
        public void Configure(EntityTypeBuilder<EventDef> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;

            builder.Property(y => y.Type).HasConversion<string>();
        }
    }
}

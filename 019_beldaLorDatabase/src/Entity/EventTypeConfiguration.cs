/*
 * Maps EventType so that the database generates Id on insert, and an Id set on the entity before
 * saving is ignored.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class EventTypeConfiguration : IEntityTypeConfiguration<EventType>
    {
        public void Configure(EntityTypeBuilder<EventType> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
        }
    }
}

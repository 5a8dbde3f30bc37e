/*
 * Maps Axis for EF Core: ScalingMode is stored as the enum member's name in a string column, and
 * the database generates Id.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class AxisConfiguration : IEntityTypeConfiguration<Axis>
    {
        public void Configure(EntityTypeBuilder<Axis> builder)
        {
            builder.Property(y => y.ScalingMode).HasConversion<string>();
            // Because the before-save behaviour is Ignore, an Id set in code is not sent on
            // insert.
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
        }
    }
}

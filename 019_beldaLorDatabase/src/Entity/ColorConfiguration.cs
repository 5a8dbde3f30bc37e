/*
 * Maps Color with a database-generated Id and a one-to-many list of shades, which are deleted with
 * their color.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Metadata;

namespace beldaLor.Database.Entity
{
    class ColorConfiguration : IEntityTypeConfiguration<Color>
    {
        public void Configure(EntityTypeBuilder<Color> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            // WithOne() takes no argument, so a shade has no navigation back to its color, only
            // the ParentId key.
            builder.HasMany(y => y.Shades).WithOne().HasForeignKey(y => y.ParentId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}

/*
 * Maps GridTile with a database-generated Id and a one-to-many list of Series. Each series holds
 * its grid's key in GridId and is deleted with the grid.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class GridTileConfiguration : IEntityTypeConfiguration<GridTile>
    {
        public void Configure(EntityTypeBuilder<GridTile> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.HasMany(y => y.Series).WithOne(y => y.Grid).HasForeignKey(y => y.GridId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}

/*
 * Maps GridTileItem with a database-generated Id. Each item belongs to one GridTile through
 * GridId, appears in that grid's Items, and is deleted with the grid.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class GridTileItemConfiguration : IEntityTypeConfiguration<GridTileItem>
    {
        public void Configure(EntityTypeBuilder<GridTileItem> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.HasOne(y => y.Grid).WithMany(y => y.Items).HasForeignKey(y => y.GridId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}

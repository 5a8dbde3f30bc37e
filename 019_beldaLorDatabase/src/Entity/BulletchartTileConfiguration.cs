/*
 * Maps BulletchartTile with a database-generated Id and a one-to-one link to a single aggregated
 * Series. That Series holds the key in BulletchartId, and its row is deleted with the tile.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class BulletchartTileConfiguration : IEntityTypeConfiguration<BulletchartTile>
    {
        public void Configure(EntityTypeBuilder<BulletchartTile> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = PropertySaveBehavior.Ignore;

            builder.HasOne(y => y.AggregatedSeries).WithOne(y => y.Bulletchart)
                .HasForeignKey<Series>(y => y.BulletchartId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}

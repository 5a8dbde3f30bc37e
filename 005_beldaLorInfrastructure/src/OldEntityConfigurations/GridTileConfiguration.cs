/*
 * Maps the grid tile for Entity Framework Core: its key is assigned by the database on insert, and
 * its series rows, linked by GridId, are deleted along with it.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the GridTile entity
/// </summary>
internal class GridTileConfiguration : IEntityTypeConfiguration<GridTile>
{
    /// <inheritdoc />
    public void Configure(EntityTypeBuilder<GridTile> builder)
    {
        // Any Id set in code before saving is left out of the insert, so the database value wins.
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(PropertySaveBehavior.Ignore);

        // Series relationship (1:n)
        builder.HasMany(y => y.Series)
            .WithOne(y => y.Grid)
            .HasForeignKey(y => y.GridId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

/*
 * Maps the table tile: its key is assigned by the database on insert, and its columns, linked by
 * TableId, are deleted along with the table.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the TableTile entity
/// </summary>
internal class TableTileConfiguration : IEntityTypeConfiguration<TableTile>
{
    /// <inheritdoc />
    public void Configure(EntityTypeBuilder<TableTile> builder)
    {
        // Any Id set in code before saving is left out of the insert.
        builder.Property(y => y.Id)
            .ValueGeneratedOnAdd()
            .Metadata.SetBeforeSaveBehavior(PropertySaveBehavior.Ignore);

        // Columns relationship (1:n)
        builder.HasMany(y => y.Columns).WithOne(y => y.Table).HasForeignKey(y => y.TableId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

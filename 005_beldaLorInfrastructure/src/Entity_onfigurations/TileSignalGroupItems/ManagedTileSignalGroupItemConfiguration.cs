/*
 * Maps ManagedTileSignalGroupItem's axis, visibility, colour, formatting and style properties to
 * columns named after the properties and gives DashStyle a database default. It also sets up two
 * one-way links with no back-collection, through ColorId and through ColorSignalGroupItemId.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

public sealed class ManagedTileSignalGroupItemConfiguration : IEntityTypeConfiguration<ManagedTileSignalGroupItem>
{

    public void Configure(
        EntityTypeBuilder<ManagedTileSignalGroupItem> builder)
    {



        // Each axis has an id column and a position column. All names come from nameof, so
        // renaming a property renames its column.
        builder.Property(s => s.XAxisId)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.XAxisId));

        builder.Property(s => s.XAxisPosition)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.XAxisPosition));

        builder.Property(s => s.YAxisId)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.YAxisId));

        builder.Property(s => s.YAxisPosition)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.YAxisPosition));
        builder.Property(s => s.ZAxisId)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ZAxisId));

        builder.Property(s => s.ZAxisPosition)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ZAxisPosition));

        builder.Property(s => s.ColorAxisId)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ColorAxisId));

        builder.Property(s => s.ColorAxisPosition)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ColorAxisPosition));

        builder.Property(s => s.Hidden)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.Hidden));

        builder.Property(s => s.ColorId)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ColorId));

        builder.Property(s => s.DecimalPlaces)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.DecimalPlaces));

        builder.Property(s => s.AggregationType)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.AggregationType));

        // Solid is a database default. EF Core leaves DashStyle out of the insert when the
        // property holds its CLR default value, so the row then gets Solid. For example, if the
        // CLR default is not Solid, a new item saved with that value is stored as Solid.
        builder.Property(s => s.DashStyle)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.DashStyle))
            .HasDefaultValue(Domain.Entities.DashStyle.Solid);

        builder.Property(s => s.IdentStyle)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.IdentStyle));

        builder.Property(s => s.ColorSignalGroupItemId)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ColorSignalGroupItemId));
        builder.Property(s => s.ConditionalColoring)
            .HasColumnName(nameof(ManagedTileSignalGroupItem.ConditionalColoring));


        // ColorSignalGroupItemId is cleared only on items the context has loaded when the colour
        // item is deleted; the database itself does not clear it.
        builder.HasOne(s => s.ColorSignalGroupItem)
            .WithMany()
            .HasForeignKey(s => s.ColorSignalGroupItemId)
            .OnDelete(DeleteBehavior.ClientSetNull);


        // Unlike ColorSignalGroupItem, this link is enforced by the database: deleting a colour
        // sets ColorId to null in every row that refers to it, whether or not that row is loaded.
        builder.HasOne(y => y.Color)
            .WithMany()
            .HasForeignKey(y => y.ColorId)
            .OnDelete(DeleteBehavior.SetNull);
    }
}

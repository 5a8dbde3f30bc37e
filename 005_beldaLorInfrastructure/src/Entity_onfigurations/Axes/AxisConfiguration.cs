/*
 * Maps the Axis hierarchy to one table with a discriminator column. It names every column after
 * its property, keeps the Guid key as text and gives AxisPosition a column default. It also ties
 * each axis to its Tile with cascading delete. The subtype configurations add nothing of their own
 * to this shared mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Infrastructure.EntityСonfigurations.Axes;

public sealed class AxisConfiguration : IEntityTypeConfiguration<Axis>
{
    public void Configure(EntityTypeBuilder<Axis> builder)
    {
        // All four axis kinds are stored in NewAxes. The AxisDiscriminator value picks the class,
        // so a row holding AxisDiscriminator.ZAxis is read back as a ZAxis.
        builder
            .ToTable("NewAxes")
            .HasDiscriminator(y => y.AxisDiscriminator)
            .HasValue<XAxis>(AxisDiscriminator.XAxis)
            .HasValue<YAxis>(AxisDiscriminator.YAxis)
            .HasValue<ZAxis>(AxisDiscriminator.ZAxis)
            .HasValue<ColorAxis>(AxisDiscriminator.ColorAxis);

        // The database never generates Id, so the caller must set it before insert.
        // GuidToStringConverter stores it as a string column.
        builder
            .Property(y => y.Id)
            .HasColumnName(nameof(Axis.Id))
            .ValueGeneratedNever()
            .HasConversion<GuidToStringConverter>();

        // Each column is named with nameof. Renaming a property therefore renames its column and
        // needs a matching schema change.
        builder
            .Property(y => y.AutoScale)
            .HasColumnName(nameof(Axis.AutoScale));

        builder
            .Property(y => y.AxisDiscriminator)
            .HasColumnName(nameof(Axis.AxisDiscriminator));

        builder
            .Property(y => y.DataType)
            .HasColumnName(nameof(Axis.DataType));

        builder
            .Property(y => y.Name)
            .HasColumnName(nameof(Axis.Name));

        builder
            .Property(y => y.Order)
            .HasColumnName(nameof(Axis.Order));

        builder
            .Property(y => y.Position)
            .HasColumnName(nameof(Axis.Position));

        builder
            .Property(y => y.Relative)
            .HasColumnName(nameof(Axis.Relative));

        builder
            .Property(y => y.TileId)
            .HasColumnName(nameof(Axis.TileId));

        builder
            .Property(y => y.Unit)
            .HasColumnName(nameof(Axis.Unit));

        builder
            .Property(y => y.XType)
            .HasColumnName(nameof(Axis.XType));

        // Left is the database default for every axis kind, YAxis included.
        builder
            .Property(y => y.AxisPosition)
            .HasColumnName(nameof(Axis.AxisPosition))
            .HasDefaultValue(AxisPosition.Left);

        // Cascade means deleting a Tile also deletes every axis whose TileId points to it.
        builder
            .HasOne(y => y.Tile)
            .WithMany(y => y.Axes)
            .HasForeignKey(y => y.TileId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}

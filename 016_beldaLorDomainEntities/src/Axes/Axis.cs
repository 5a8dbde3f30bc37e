/*
 * Holds the shared state of a chart axis that belongs to one tile, with color zones and signal
 * group item links attached to it. The constructor takes the axis kind from the discriminator each
 * sealed subclass passes. It sets defaults: not relative, no order, placed at the bottom. It
 * starts all three collections empty, so callers can add to them without null checks.
 * InverseProperty pairs Tile with Tile.Axes, and pairs the first two lists with the Axis
 * navigation on their items.
 */
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.ColorZones;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Axes
{
    public abstract class Axis : Entity
    {
        public AxisDiscriminator AxisDiscriminator { get; set; }

        public string Name { get; set; }

        public string? Unit { get; set; }

        public bool AutoScale { get; set; }

        public DataType DataType { get; set; }

        public XType XType { get; set; }

        public bool Relative { get; set; }

        public bool Order { get; set; }

        public int Position { get; set; }

        public Guid TileId { get; set; }

        [InverseProperty(nameof(Tiles.Tile.Axes))]
        public Tile? Tile { get; set; }

        public AxisPosition AxisPosition { get; set; }

        [InverseProperty(nameof(ColorZones.AxisColorZone.Axis))]
        public IList<AxisColorZone> AxisColorZones { get; set; }

        [InverseProperty(nameof(AxisSignalGroupItem.Axis))]
        public IList<AxisSignalGroupItem> AxisSignalGroupItems { get; set; }

        /// <summary>
        /// Unlike the two lists above it, this one carries no InverseProperty.
        /// </summary>
        public IList<TileSignalGroupItem> TileSignalGroupItems { get; set; }

        public Axis(Guid id, AxisDiscriminator axisDiscriminator, string name,
            DataType dataType, XType xType) : base(id)
        {
            AxisDiscriminator = axisDiscriminator;
            Name = name;
            DataType = dataType;
            XType = xType;
            Relative = false;
            Order = false;
            // Bottom is the base default; YAxis replaces it with Left after this constructor runs.
            AxisPosition = AxisPosition.Bottom;

            AxisColorZones = new List<AxisColorZone>();
            AxisSignalGroupItems = new List<AxisSignalGroupItem>();
            TileSignalGroupItems = new List<TileSignalGroupItem>();
        }
    }
}

/*
 * Holds the fields every color zone shares: a color reference, a numeric value, a category, a
 * position and an editable flag, with the discriminator marking the concrete kind. Subclasses add
 * the owner id and pass their own discriminator to the full constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.ColorZones
{
    /// <summary>
    /// The formerly AxisColorZone from 2.3.x.
    /// </summary>
    public abstract class ColorZone : Entity
    {
        public ColorZoneDiscriminator ColorZoneDiscriminator { get; set; }

        public Guid ColorId { get; set; }

        public Color? Color { get; set; }


        public double Value { get; set; }

        public string Category { get; set; }

        public int Position { get; set; }

        public bool Editable { get; set; }

        /// <summary>
        /// Value starts as NaN, and any numeric comparison with NaN is false.
        /// </summary>
        public ColorZone() : this(Guid.Empty, ColorZoneDiscriminator.AxisColorZone, Guid.Empty, string.Empty, double.NaN, 0, false)
        { }

        public ColorZone(Guid id, ColorZoneDiscriminator colorZoneDiscriminator, Guid colorId, string category, double value,
            int position, bool editable) : base(id)
        {
            ColorZoneDiscriminator = colorZoneDiscriminator;
            ColorId = colorId;
            Category = category;
            Value = value;
            Position = position;
            Editable = editable;
        }
    }
}

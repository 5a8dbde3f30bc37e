/*
 * Attaches a color zone to an axis by AxisId, while the base class holds the color, value,
 * category, position and editable flag. The parameterless form chains to the full constructor with
 * empty ids and category, a NaN value, position zero and editing off.
 */
using beldaLor.Domain.Entities.Axes;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.ColorZones
{
    public sealed class AxisColorZone : ColorZone
    {
        /// <summary>
        /// Axis that has <see cref="AxisColorZone"/>.
        /// </summary>
        public Guid AxisId { get; set; }

        /// <summary>
        /// Axis that has <see cref="AxisColorZone"/>.
        /// </summary>
        [InverseProperty(nameof(Axes.Axis.AxisColorZones))]
        public Axis? Axis { get; set; }

        public AxisColorZone() : this(Guid.Empty, Guid.Empty, string.Empty, double.NaN, 0, false, Guid.Empty)
        { }

        public AxisColorZone(Guid id, Guid colorId, string category, double value,
            int position, bool editable, Guid axisId)
            : base(id, ColorZoneDiscriminator.AxisColorZone, colorId, category, value, position, editable)
        {
            AxisId = axisId;
        }
    }
}

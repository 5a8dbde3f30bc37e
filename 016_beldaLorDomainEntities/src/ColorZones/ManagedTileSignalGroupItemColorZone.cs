/*
 * Attaches a color zone to a managed tile signal group item by ManagedTileSignalGroupItemId, while
 * the base class keeps the color, value, category, position and editable flag. InverseProperty
 * pairs the navigation with the item's ManagedTileSignalGroupItemColorZones list. The
 * parameterless form gives empty ids and category, a NaN value, position zero and editing off.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.ColorZones
{
    public sealed class ManagedTileSignalGroupItemColorZone : ColorZone
    {
        /// <summary>
        /// <see cref="ManagedTileSignalGroupItem"/> that has <see cref="ManagedTileSignalGroupItemColorZone"/>.
        /// </summary>
        public Guid ManagedTileSignalGroupItemId { get; set; }

        /// <summary>
        /// <see cref="ManagedTileSignalGroupItem"/> that has <see cref="ManagedTileSignalGroupItemColorZone"/>.
        /// </summary>
        [InverseProperty(nameof(TileSignalGroupItems.ManagedTileSignalGroupItem.ManagedTileSignalGroupItemColorZones))]
        public ManagedTileSignalGroupItem? ManagedTileSignalGroupItem { get; set; }

        public ManagedTileSignalGroupItemColorZone() : this(Guid.Empty, Guid.Empty, string.Empty, double.NaN, 0, false, Guid.Empty)
        { }

        public ManagedTileSignalGroupItemColorZone(Guid id, Guid colorId, string category, double value, int position, bool editable, Guid managedTileSignalGroupItemId)
            : base(id, ColorZoneDiscriminator.ManagedTileSignalGroupItemColorZone, colorId, category, value, position, editable)
        {
            ManagedTileSignalGroupItemId = managedTileSignalGroupItemId;
        }
    }
}

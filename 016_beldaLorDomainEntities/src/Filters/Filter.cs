/*
 * Holds the state shared by all filters and the abstract GetOldFilter that each subclass
 * implements to produce an OldEntities.Filter. A filter can point at a dashboard, a tile, a signal
 * group item and a parent composite filter, each through a nullable id. The constructor stores the
 * discriminator and makes the filter editable and active.
 */
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.OldEntities;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.Entities.Filters
{
    public abstract class Filter : Entity
    {
        public abstract OldEntities.Filter GetOldFilter();

        public FilterDiscriminator FilterDiscriminator { get; set; }

        public Guid? DashboardId { get; set; }

        [InverseProperty(nameof(Entities.FolderItems.Dashboard.Filters))]
        public Entities.FolderItems.Dashboard? Dashboard { get; set; }

        public Guid? TileId { get; set; }

        [InverseProperty(nameof(Entities.Tiles.Tile.Filters))]
        public Entities.Tiles.Tile? Tile { get; set; }

        public Guid? SignalGroupItemId { get; set; }

        public SignalGroupItem? SignalGroupItem { get; set; }

        public Guid? CompositeFilterId { get; set; }

        public CompositeFilter? CompositeFilter { get; set; }

        public bool Editable { get; set; }

        public bool Active { get; set; }

        public string? Text { get; set; }

        public Filter(Guid id, FilterDiscriminator filterDiscriminator) : base(id)
        {
            FilterDiscriminator = filterDiscriminator;
            Editable = true;
            Active = true;
        }
    }
}

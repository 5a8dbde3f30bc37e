#nullable disable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents a grid tile in davis, made of series and positioned grid items.
    /// </summary>
    public class GridTile : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        public bool AutoRefresh { get; set; }
        /// <summary>
        /// Series and Items have no initializer, unlike the lists of the other tiles. They are null
        /// on a new GridTile until they are assigned or loaded.
        /// </summary>
        public virtual IList<Series> Series { get; set; }
        public virtual IList<GridTileItem> Items { get; set; }
        // Foreign key
        public int TileId { get; set; }
        public virtual Tile Tile { get; set; }

        public bool TableMode { get; set; }
    }
}

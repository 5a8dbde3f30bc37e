/*
 * Holds table display settings for one tile: a link back to its Tile, Series used as columns, sort
 * key and direction, row limit, and refresh, download and print flags.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class TableTile : IKeyedEntity
    {
        /// <summary>
        /// Primary key, marked by the Key attribute.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public int TileId { get; set; }
        /// <summary>
        /// Under the EF Core naming convention, TileId is the foreign key for this navigation.
        /// </summary>
        public virtual Tile Tile { get; set; } = null!;
        /// <summary>
        /// Starts as an empty list, so a new table has no columns rather than null.
        /// </summary>
        public virtual IList<Series> Columns { get; set; } = new List<Series>();
        public string? OrderByKey { get; set; }
        public OrderDirection OrderDirection { get; set; }
        public int RowLimit { get; set; }
        public bool AutoRefresh { get; set; }
        public bool DownloadableDat { get; set; }
        public bool DownloadablePdf { get; set; }
        public bool DownloadableHdq { get; set; }
        public string? CheckboxPosition { get; set; }
        public bool DirectPrint { get; set; }
        public bool UniformFont { get; set; }
    }
}

#nullable disable
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents a field wihin a GridTile
    /// </summary>
    public class GridTileItem : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        public Guid? Guid { get; set; }
        /// <summary>
        /// The field key
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The display name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The text alignment within the grid
        /// </summary>
        public string Align { get; set; }
        /// <summary>
        /// The aggregation type of this field
        /// </summary>
        public string Aggregator { get; set; }
        /// <summary>
        /// Numer of decimal places to be shown
        /// </summary>
        public int? DecimalPlaces { get; set; }
        /// <summary>
        /// Horizontal position within the Grid
        /// </summary>
        public int X { get; set; }
        /// <summary>
        /// Vertical position within the grid
        /// </summary>
        public int Y { get; set; }
        /// <summary>
        /// With in grid units
        /// </summary>
        public int W { get; set; }
        /// <summary>
        /// Height in grid units
        /// </summary>
        public int H { get; set; }
        /// <summary>
        /// JsonIgnore keeps GridId out of the JSON. Because it is nullable, an item can be stored
        /// without belonging to a grid.
        /// </summary>
        [JsonIgnore]
        public int? GridId { get; set; }
        /// <summary>
        /// Grid is the navigation that matches GridId. EF Core pairs the two by naming convention,
        /// so renaming one breaks the link.
        /// </summary>
        public virtual GridTile Grid { get; set; }
    }
}

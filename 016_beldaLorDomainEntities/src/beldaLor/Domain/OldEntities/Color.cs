#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents a Color or Shade of it
    /// </summary>
    public class Color : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// The html color code: Typicaly <i>#RRGGBB</i>
        /// </summary>
        public Guid? Guid { get; set; }
        public string ColorCode { get; set; }
        /// <summary>
        /// Positon of the color. Used when the color is a shade of another color
        /// </summary> 
        public int Position { get; set; }
        /// <summary>
        /// This value can be used to denote shades of a color. If this is not 0 and the parent exists,
        /// this color can be interpreted as a shade of the parent color.
        /// </summary>
        public int? ParentId { get; set; }
        /// <summary>
        /// If this is true, this color can be assigned to deletion in admin panel 
        /// </summary>
        public bool Deletable { get; set; }
        /// <summary>
        /// Marks the default Color. Only used when field is related to a colorable Datasource.
        /// </summary>
        public bool DefaultColor { get; set; }
        /// <summary>
        /// Used when saving first colors without ParentId! (In this case the ParentId is not the PrimaryKey!)
        /// </summary>
        public int PositionedId { get; set; }
        /// <summary>
        /// Shades has no setter and starts as an empty list. It is never null on a new Color, and
        /// EF Core adds loaded shades to this same list instead of replacing it. Code that sets
        /// ParentId does not add the color to this list in memory.
        /// </summary>
        public virtual IList<Color> Shades { get; } = new List<Color>();
    }
}

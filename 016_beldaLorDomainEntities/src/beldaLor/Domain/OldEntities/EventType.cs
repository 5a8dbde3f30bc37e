#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Presentation of an event. (i.e. See example event types below)
    /// </summary>
    /// <example>
    /// <list type="definition">
    /// <item>
    ///     <term>Display name of an event:</term>
    ///     <description>A mapping of a raw event key to a readable name.</description>
    /// </item>
    /// <item>
    ///     <term>Text representation of rising edge:</term>
    ///     <description>This "+" used in the GUI in combination with the trigger events layout. The text represents an rising edge of the corresponding event in the event view 
    ///     (i.e. In a power plant application this was used to represent a rising edge of a trip event in an event view)</description>
    /// </item>
    /// <item>
    ///     <term>Text representation of falling edge:</term>
    ///     <description>This "-" used in the GUI in combination with the trigger events layout. The text represents an falling edge of the corresponding event in the event view 
    ///     (i.e. In a power plant application this was used to represent a falling edge of a trip event in an event view)</description>
    /// </item>
    /// </list>
    /// </example>
    public class EventType : IKeyedEntity
    {
        /// <summary>
        /// The uniq id of the event.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public Guid? Guid { get; set; }
        /// <summary>
        /// The raw key of the event key - value pair of the event data representation
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The readable name of the event. If null the raw key should be used in the GUI.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Foreign key id of the tile the event corresponds to
        /// </summary>
        public int TileId { get; set; }
        /// <summary>
        /// The tile the event corresponds to.
        /// </summary>
        public virtual Tile Tile { get; set; }
    }
}

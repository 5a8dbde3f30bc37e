/*
 * Names one event type, by key and name, belonging to the tile given by TileId.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class EventType
    {
        #region Properties
        public int Id { get; set; }

        public int TileId { get; set; }

        public string Key { get; set; }

        public string Name { get; set; }

        public Tile Tile { get; set; }
        #endregion
    }
}

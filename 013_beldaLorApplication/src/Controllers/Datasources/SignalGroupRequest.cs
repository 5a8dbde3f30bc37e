/*
 * Request body for signal group data of a tile. Through the aliases above it mixes the old-model
 * Datasource with the new-model SignalGroup, Filter and XType, and it also carries cursors, a
 * cursor limit and a dat password.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.OldEntities;
using Datasource = beldaLor.Domain.OldEntities.Datasource;
using SignalGroup = beldaLor.Domain.Entities.SignalGroupItems.SignalGroup;
using Filter = beldaLor.Domain.Entities.Filters.Filter;
using XType = beldaLor.Domain.Entities.XType;

namespace beldaLor.Application.Controllers.Datasources
{
    /// <summary>
    /// Represents signal group request.
    /// </summary>
    public class SignalGroupRequest
    {
        /// <summary>
        /// Tile ID
        /// </summary>
        public Guid? TileId { get; set; }
        public IList<string> Cursors { get; set; }
        public string DatPassword { get; set; }
        public XType XType { get; set; }
        public IList<SignalGroup> SignalGroups { get; set; }
        public IList<Filter> Filters { get; set; }
        public Datasource Datasource { get; set; }
        /// <summary>
        /// This is a plain int, so a body that omits it yields 0.
        /// </summary>
        public int CursorLimit { get; set; }
    }
}

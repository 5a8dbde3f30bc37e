#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// A signal computed from an expression or a function over other signals. It is keyed by its
    /// Guid, belongs to a tile or a datasource, and is deleted with its tile.
    /// </summary>
    public class VirtualSignal
    {
        [Key]
        public Guid Guid { get; set; }

        public string Name { get; set; }
        public string Unit { get; set; }
        public string Expression { get; set; }
        public string FunctionName { get; set; }
        public bool Advanced { get; set; }

        public int? TileId { get; set; }
        public virtual Tile Tile { get; set; }

        public int? DatasourceId { get; set; }
        public virtual Datasource Datasource { get; set; }

        /// <summary>
        /// The operands of the function, in Position order.
        /// </summary>
        public virtual IList<VirtualSignalLink> VirtualSignalLinks { get; set; } = new List<VirtualSignalLink>();
    }
}

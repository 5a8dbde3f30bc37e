/*
 * Defines a named event on one Datasource, holding a series key and series name plus an edge type.
 */
#nullable disable
using System;

namespace beldaLor.Domain.OldEntities
{
    public class EventDef : IKeyedEntity
    {
        public int Id { get; set; }

        public Guid? Guid { get; set; }

        //
        // Belongs To
        //

        public int DatasourceId { get; set; }
        public virtual Datasource Datasource { get; set; }
        
        //
        // Properties
        //

        public string Name { get; set; }
        public string SeriesKey { get; set; }
        public string SeriesName { get; set; }
        
        /// <summary>
        /// The edge kind is stored as the EdgeType enum rather than as text.
        /// </summary>
        public EdgeType Type { get; set; }
    }
}

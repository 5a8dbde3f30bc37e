/*
 * Mutable parameter set for defining a key: filters, data level, reading mode, event ids and event
 * type keys, an optional x type and event limit, and a time period store name.
 */
using beldaLor.Domain.OldEntities;
using System.Collections.Generic;

namespace beldaLor.DataProcessing.Models
{

    public class KeyDefinitionParams
    {
        public List<Filter> Filters { get; set; }
        public DataLevel Level { get; set; }
        public ReadingMode ReadingMode { get; set; }
        public string[] EventIds { get; set; }
        public XType? XType { get; set; }
        public string[] EventTypeKeys { get; set; }
        public int? EventLimit { get; set; }
        public string TimePeriodStoreName { get; set; }
    }
}

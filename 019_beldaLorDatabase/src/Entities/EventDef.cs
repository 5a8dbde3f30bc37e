/*
 * Defines an event for one datasource, tied to it by DatasourceId. Type must be a non-blank
 * string, while Name and the series key and name are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class EventDef
    {
        #region Properties
        public int Id { get; set; }

        public int DatasourceId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Type { get; set; }

        public string Name { get; set; }

        public string SeriesKey { get; set; }

        public string SeriesName { get; set; }

        public Datasource Datasource { get; set; }
        #endregion
    }
}

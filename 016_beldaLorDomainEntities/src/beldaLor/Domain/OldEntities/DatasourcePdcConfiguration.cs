/*
 * Join record linking one Datasource to one PdcConfiguration, carrying both integer foreign keys
 * with matching navigation properties and keyed by its own Id.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Associated a PdcConfiguration with a Datasource
    /// </summary>
    public class DatasourcePdcConfiguration : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public int DatasourceId { get; set; }
        public int PdcConfigurationId { get; set; }

        public Datasource Datasource { get; set; }
        public PdcConfiguration PdcConfiguration { get; set; }
    }
}

/*
 * Joins one Datasource to one PdcConfiguration through the two required foreign keys, so each side
 * can be linked to many of the other.
 */
namespace beldaLor.Database.Entities
{
    public class DatasourcePdcConfiguration
    {
        #region Properties
        public int Id { get; set; }

        public int PdcConfigurationId { get; set; }

        public int DatasourceId { get; set; }

        public PdcConfiguration PdcConfiguration { get; set; }

        public Datasource Datasource { get; set; }
        #endregion
    }
}

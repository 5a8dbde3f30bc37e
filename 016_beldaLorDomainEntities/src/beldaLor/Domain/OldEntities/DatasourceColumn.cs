/*
 * Describes one column of a datasource as a property bag with no behaviour. DatasourceId carries
 * the key behind the Datasource navigation. The nullable fields for data level, reading mode,
 * colour and decimal places stay null when no value has been set.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class DatasourceColumn
    {
        #region Properties
        public int Id { get; set; }

        public int DatasourceId { get; set; }

        public string Name { get; set; }

        public ColumnAccess AccessLevel { get; set; }

        public DataLevel? DatasourceDataLevel { get; set; }

        public ReadingMode? DatasourceReadingMode { get; set; }

        public int? ColorId { get; set; }

        public Guid? ColorGuid { get; set; }

        public string ColorCode { get; set; }

        public int? DecimalPlaces { get; set; }

        public string Unit { get; set; }

        public string Key { get; set; }

        public Datasource Datasource { get; set; }
        #endregion
    }
}

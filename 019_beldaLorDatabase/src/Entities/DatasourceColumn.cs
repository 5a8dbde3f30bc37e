using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Per-column display settings of one datasource; deleted together with that datasource.
    /// </summary>
    public class DatasourceColumn
    {
        #region Properties
        public int Id { get; set; }

        public int DatasourceId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }

        public bool Hidden { get; set; }

        public int? ColorId { get; set; }

        public string ColorCode { get; set; }

        public int? DecimalPlaces { get; set; }

        public string Unit { get; set; }

        public string Key { get; set; }

        public Datasource Datasource { get; set; }

        public Color Color { get; set; }
        #endregion
    }
}

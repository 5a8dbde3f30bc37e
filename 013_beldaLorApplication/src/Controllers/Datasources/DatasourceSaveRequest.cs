/*
 * Bundles an old-model datasource to save with a flag for replacing tile custom colors and a dat
 * password.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Datasources
{
    public class DatasourceSaveRequest
    {
        public Datasource NewDatasource { get; set; }
        public bool ReplaceTilesCustomColors { get; set; }
        public string DatPassword { get; set; }
    }
}

/*
 * Extends datasource metadata with sample data, where each row is an array of strings.
 */
using beldaLor.DataProcessing.Data;

namespace beldaLor.Application.Controllers.Datasources
{
    public class DatasourceDescription : DatasourceMetadata
    {
        public List<string[]> SampleData;
    }
}

/*
 * Holds a datasource's event type definitions and the names of its time period stores.
 */
namespace beldaLor.Application.Controllers.Datasources
{
    public class DatasourceMetadata
    {
        public DataProcessing.Data.EventDefinitionModule EventTypes;
        public string[] TimePeriodStoreNames;
    }
}

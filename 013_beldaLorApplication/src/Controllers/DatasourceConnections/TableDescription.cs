/*
 * Describes a table by its column key definitions plus sample rows of string cells.
 */
using beldaLor.DataProcessing.Data;

namespace beldaLor.Application.Controllers.DatasourceConnections
{
    public class TableDescription
    {
        public KeyDefinition[] Columns;
        public string[][] SampleRows;
    }
}

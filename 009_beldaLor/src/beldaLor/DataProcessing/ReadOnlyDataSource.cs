/*
 * Datasource adapter with no members of its own; everything comes from DatasourceAdapter.
 */
namespace beldaLor.DataProcessing;

public class ReadOnlyDataSource : DatasourceAdapter
{
}

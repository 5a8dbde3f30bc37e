/*
 * Pairs an optional column filter and its datasource guid with a list of dashboard filters.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Datasources
{
    public class SearchFilters
    {
        public Guid? ColumnFilterDatasorceGuid { get; set; }
        public Filter ColumnFilter { get; set; }
        public List<Filter> DashboardFilters { get; set; }
    }
}

/*
 * Reports the outcome of a dashboard tree update, listing old-model dashboards that were added,
 * updated or removed, plus an id map for the added ones.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Dashboards
{
    public class UpdateTreeResult
    {
        public Dictionary<int, int> AddedDashboardIdMap { get; set; }
        public List<Dashboard> UpdatedDashboards { get; set; }
        public List<Dashboard> RemovedDashboards { get; set; }
        public IEnumerable<Dashboard> AllDashboards { get; }
        public Dictionary<int, Guid?> IdGuidMap { get; }
        public List<Dashboard> AddedDashboards { get; set; }
    }
}

/*
 * Carries a list of new-model dashboards, from the FolderItems namespace, for updating.
 */
using beldaLor.Domain.Entities.FolderItems;

namespace beldaLor.Application.Controllers.Dashboards
{
    public class UpdateNewDashboardsRequest
    {
        public List<Dashboard> NewDashboards { get; set; }
    }
}

/*
 * Export request that may also name a single dashboard by id.
 */
namespace beldaLor.Application.Controllers.Dashboards
{
    public class ExportDashRequest : ExchangeDashRequest
    {
        public int? DashboardId { get; set; }
    }
}

/*
 * Shared base for dashboard import and export requests: an optional target folder and flags
 * choosing which kinds of data travel.
 */
namespace beldaLor.Application.Controllers.Dashboards
{
    public abstract class ExchangeDashRequest
    {
        protected ExchangeDashRequest() { }
        public int? FolderId { get; set; }
        public bool IncludeColors { get; set; }
        public bool IncludeWorkShifts { get; set; }
        public bool IncludeDatasources { get; set; }
        public bool IncludeDashboards { get; set; }
    }
}

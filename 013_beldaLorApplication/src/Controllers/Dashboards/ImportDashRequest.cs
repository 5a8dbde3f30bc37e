/*
 * Import request carrying the JSON text and the custom-colour replacement flag.
 */
namespace beldaLor.Application.Controllers.Dashboards
{
    public class ImportDashRequest : ExchangeDashRequest
    {
        public string Json{ get; set; }
        public bool ReplaceCustomColors { get; set; }
    }
}

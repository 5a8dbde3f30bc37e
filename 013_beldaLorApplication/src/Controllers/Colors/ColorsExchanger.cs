/*
 * Holds the old and new database contexts and the dashboard service for colour exchange.
 */
using beldaLor.Infrastructure;

namespace beldaLor.Application.Controllers.Colors
{
    public class ColorsExchanger
    {
        private readonly OldBeldaLorDbContext _db;
        private readonly BeldaLorDbContext _newDb;
        private readonly DashboardService _dashboardService;

        /// <summary>
        /// ColorController, DashboardExporter and DashboardImporter each receive an instance, so
        /// colour handling is shared among them.
        /// </summary>
        public ColorsExchanger(
                OldBeldaLorDbContext db,
                BeldaLorDbContext newDb,
                DashboardService dashboardService)
        {
            _db = db;
            _newDb = newDb;
            _dashboardService = dashboardService;
        }
    }
}

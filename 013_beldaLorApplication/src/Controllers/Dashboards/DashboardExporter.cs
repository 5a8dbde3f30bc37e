/*
 * Holds what a dashboard export draws on: the old and new database contexts, the dashboard service
 * and the shared colour exchanger.
 */
using beldaLor.Application.Controllers.Colors;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.Controllers.Dashboards
{
    public class DashboardExporter
    {
        private readonly OldBeldaLorDbContext _db;
        private readonly BeldaLorDbContext _newDb;
        private readonly DashboardService _dashService;
        private readonly ColorsExchanger _colorsExchanger;

        /// <summary>
        /// Every dependency is injected; the same ColorsExchanger type also serves the importer and
        /// the colour controller.
        /// </summary>
        public DashboardExporter(
                OldBeldaLorDbContext db,
                BeldaLorDbContext newDb,
                DashboardService dashService,
                ColorsExchanger colorsExchanger)
        {
            _db = db;
            _newDb = newDb;
            _dashService = dashService;
            _colorsExchanger = colorsExchanger;
        }
    }
}

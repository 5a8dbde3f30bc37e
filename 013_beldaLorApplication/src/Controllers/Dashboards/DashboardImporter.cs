/*
 * Holds what a dashboard import draws on: both database contexts, the shared colour exchanger and
 * a LicenseManager from the licensing library.
 */
using beldaLor.Application.Controllers.Colors;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Software.Licensing;

namespace beldaLor.Application.Controllers.Dashboards
{
    public class DashboardImporter
    {
        private readonly OldBeldaLorDbContext _db;
        private readonly BeldaLorDbContext _newDb;
        /// <summary>
        /// The license manager is the one dependency the exporter does not take; the exporter takes
        /// DashboardService instead.
        /// </summary>
        private readonly LicenseManager _licenseManager;
        private readonly ColorsExchanger _colorsExchanger;

        public DashboardImporter(
                OldBeldaLorDbContext db,
                BeldaLorDbContext newDb,
                LicenseManager licenseManager,
                ColorsExchanger colorsExchanger)
        {
            _db = db;
            _newDb = newDb;
            _licenseManager = licenseManager;
            _colorsExchanger = colorsExchanger;
        }
    }
}

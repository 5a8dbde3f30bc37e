using beldaLor.Application.Controllers.Colors;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.Controllers.Dashboards
{
    /// <summary>
    /// Holds both database contexts plus a license manager, which the import path can consult.
    /// </summary>
    public class DashboardImporter
    {
        private readonly OldBeldaLorDbContext _db;
        private readonly BeldaLorDbContext _newDb;
        private readonly LicenseManager _licenseManager;
        private readonly ColorsExchanger _colorsExchanger;
    }
}

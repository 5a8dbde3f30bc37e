// Stand-in for the Software.Licensing licence-check library (LicenseManager, IdaVISFeatures). The
// library is not served, and its checks stay in force: this stand-in grants nothing. The back end
// only holds these two types (DashboardController, DashboardImporter, DownloadController,
// TileDataActionFilter) and calls none of their members, so they hold none.
namespace Software.Licensing;

/// <summary>The licence manager; it holds no licence here.</summary>
public class LicenseManager
{
}

/// <summary>The licensed features; none is granted here.</summary>
public class IdaVISFeatures
{
}

/*
 * Configuration shape for application settings; the nullable numbers stay null when a value is
 * left out, so code can tell a missing value from zero.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.AppSettings;

public class AppSetting
{
    public int? MaxPlottedScatterchartPoints{ get; set; }
    public string DownloadableExtensions { get; set; }
    public IEnumerable<Color> Colors { get; set; }
    public LoginPage LoginPage { get; set; }
    public int? DashboardLinkExpirationTime{ get; set; }
    public int? MaxPlottedLabelPoints { get; set; }
    public Theme Theme { get; set; }
    public int? DashboardResponsiveBreakpoint { get; set; }
}

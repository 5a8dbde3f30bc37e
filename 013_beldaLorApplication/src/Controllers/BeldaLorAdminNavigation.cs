using Microsoft.AspNetCore.Mvc.Filters;

namespace beldaLor.DataProcessing;

/// <summary>
/// Service filter of the dashboard, datasource, download, file-browser, PDC-configuration and
/// setting controllers. Its work is not in the code, so it lets every request pass.
/// </summary>
public class BeldaLorAdminNavigation : ActionFilterAttribute
{
}

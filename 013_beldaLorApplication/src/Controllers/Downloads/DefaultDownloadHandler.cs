/*
 * Download handler that passes its request, datasource and PdcConfiguration straight to the
 * DownloadHandler base.
 */
using beldaLor.Domain.OldEntities;
using Microsoft.AspNetCore.Http.Features;

namespace beldaLor.Application.Controllers.Downloads
{
    public class DefaultDownloadHandler(DownloadRequest request, Datasource datasource, PdcConfiguration pdcConfiguration)
        : DownloadHandler(request, datasource, pdcConfiguration)
    {
    }
}

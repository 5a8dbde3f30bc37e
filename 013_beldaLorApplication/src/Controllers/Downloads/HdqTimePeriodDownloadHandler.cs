/*
 * HDQ handler that adds no members, so it inherits disabled path validation and the unconditional
 * CanHandle.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Downloads
{
    public class HdqTimePeriodDownloadHandler(DownloadRequest request, Datasource datasource, PdcConfiguration pdcConfiguration)
        : HdqDownloadHandlerBase(request, datasource, pdcConfiguration)
    {
    }
}

/*
 * Shared base for HDQ handlers. It turns path validation off and accepts every request through
 * CanHandle, leaving DefinePaths and Validate to subclasses.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Downloads
{
    public abstract class HdqDownloadHandlerBase(DownloadRequest request, Datasource datasource, PdcConfiguration pdcConfiguration)
        : DownloadHandler(request, datasource, pdcConfiguration)
    {
        protected override bool ShouldValidatePaths() => false;

        public override bool CanHandle() => true;
    }
}

/*
 * HDQ handler whose only path is the fixed HdqGeneratePath value. Its base turns path validation
 * off.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.Downloads
{
    public class HdqDownloadHandler(DownloadRequest request, Datasource datasource, PdcConfiguration pdcConfiguration)
        : HdqDownloadHandlerBase(request, datasource, pdcConfiguration)
    {
        public const string HdqGeneratePath = "HDQ.GENERATE";

        protected override IEnumerable<string> DefinePaths()
        {
            // Because of yield, DefinePaths is an iterator that produces exactly this one value.
            yield return HdqGeneratePath;
        }
    }
}

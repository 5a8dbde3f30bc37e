/*
 * Holds download info, an old-model datasource, a computation engine and the originating custom
 * request as get-only properties.
 */
using beldaLor.Application.Parsing;
using beldaLor.Domain.Entities.Execution;
using beldaLor.Domain.OldEntities;
using qualelia.Computations;

namespace beldaLor.Application.Controllers.Downloads;

public class CustomLoader
{
    private DownloadInfo DownloadInfo { get; }

    private Datasource Datasource { get; }

    private ComputationEngine ComputationEngine { get; }

    private CustomDownloadRequest Request { get; }
}

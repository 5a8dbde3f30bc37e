/*
 * Holds the session manager and host environment an export pipeline works with, and exposes them
 * and the query field through private read-only accessors.
 */
using beldaLor.DataProcessing.Data;
using qualelia.Computations.HdApi;
using qualelia.Computations;
using Microsoft.Extensions.Hosting;

public sealed partial class ExportPipeline
{
    private readonly SessionManager sessions;
    private readonly IHostEnvironment hostEnvironment;

    private IHostEnvironment HostEnvironment => hostEnvironment;
    private SessionManager Sessions => sessions;
    private DatasourceQuery Query => query;
}

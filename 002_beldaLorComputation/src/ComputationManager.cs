using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using qualelia.Computations.ChartDataRequest;
using qualelia.Computations.Functions;
using qualelia.Computations.R2IF;
using qualelia.Utility.Extensions;
using beldaLor.Domain;
using beldaLor.Domain.Repository;
using beldaLor.Domain.Repository.SignalGroupItems;
using beldaLor.Infrastructure.Helper;
using beldaLor.Infrastructure.Helper.LiveSignals;
using Microsoft.Extensions.Options;

namespace beldaLor.Computation;

public sealed class ComputationManager {
    /// <summary>
    /// Function table handed to expression evaluation; expressions can only call functions it
    /// contains.
    /// </summary>
    private IccFunctionMap FunctionMap { get; }
    private IServiceProvider ServiceProvider { get; }
    /// <summary>
    /// Shared cache of loaded channel groups, reused across computations instead of reloading each
    /// source.
    /// </summary>
    private ChannelGroupCache ChannelGroupCache { get; }
}

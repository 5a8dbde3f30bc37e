/*
 * Groups an AllowedFunctionMap, a service provider and a ChannelGroupCache as get-only private
 * properties of one sealed class.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using beldaLor.Domain;
using Microsoft.Extensions.Options;

namespace beldaLor.Computation;

public sealed class ComputationManager {
    private AllowedFunctionMap FunctionMap { get; }
    private IServiceProvider ServiceProvider { get; }
    private ChannelGroupCache ChannelGroupCache { get; }
}

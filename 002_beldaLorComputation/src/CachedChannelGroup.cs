/*
 * Bundles a value of type icaf with an IServiceScope, a unit-of-length string and two release
 * flags, all get-only properties, in a type declared IDisposable.
 */
using System;
using qualelia.Logging;
using qualelia.Processing;
using qualelia.Processing.Channels;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Computation
{
    public sealed partial class CachedChannelGroup : IDisposable
    {
        public string UnitOfLength { get; }
        public bool AllowChannelGroupMapRelease { get; }
        public IServiceScope ServiceScope { get; }
        public icaf ChannelGroup { get; }
        public bool AllowChannelGroupRelease { get; }
    }
}

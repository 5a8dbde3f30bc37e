/*
 * Passes user signals, client factory and version unchanged to HdSchemePrototype, fixing its last
 * constructor argument to true.
 */
using selnoNix.V1;
using NuGet.Versioning;

namespace qualelia.Computations.HdApi
{
    public class HdScheme : HdSchemePrototype
    {
        public HdScheme(UserSignals userSignals, IHdApiClientFactory clientFactory, SemanticVersion version) : base(userSignals, clientFactory, version, true)
        {
        }
    }
}

using NuGet.Versioning;

namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// Base of HdScheme, made with the user's signals, the factory of HD API clients and the
    /// server API version a scheme is made for.
    /// </summary>
    public abstract class HdSchemePrototype
    {
        protected HdSchemePrototype(UserSignals userSignals, IHdApiClientFactory clientFactory, SemanticVersion version, bool flag)
        {
        }
    }

    /// <summary>
    /// The signals a user defined over the HD stores.
    /// </summary>
    public sealed class UserSignals
    {
    }

    /// <summary>
    /// Makes the clients of the HD API service a scheme reads through.
    /// </summary>
    public interface IHdApiClientFactory
    {
    }

    /// <summary>
    /// Base of HdDataReader.
    /// </summary>
    public abstract class HdDataReaderPrototype
    {
    }

    /// <summary>
    /// Base of the argument providers of the computation modules.
    /// </summary>
    public class ArgumentProvider
    {
    }
}

/*
 * Contract for anything exposing a ServiceContainer through its Container property.
 */
namespace qualelia.Computations
{
    public interface IServiceHost
    {
        ServiceContainer Container { get; }
    }
}

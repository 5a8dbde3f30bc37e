/*
 * Base that gives each object a service container, taken from DefaultContainer unless one is
 * passed in.
 */
using qualelia.Computations;
namespace qualelia.Computations;

public abstract class ServiceHost : IServiceHost
{
    readonly ServiceContainer container;
    protected ServiceHost() : this(DefaultContainer) { }
    protected ServiceHost(ServiceContainer container) => this.container = container;
    public ServiceContainer Container => this.container;
    /// <summary>
    /// A mutable static field read by the parameterless constructor, so changing it affects only
    /// objects created afterwards.
    /// </summary>
    public static ServiceContainer DefaultContainer = ServiceContainer.Default;
}

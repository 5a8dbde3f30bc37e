/*
 * GetContainer ignores the collection it extends and returns ServiceContainer.Default;
 * ServiceInstanceRegistration declares no members.
 */
using qualelia.Computations;
using Microsoft.Extensions.DependencyInjection;

public static class ServiceCollectionExtensions
{
    public static ServiceContainer GetContainer(this IServiceCollection services)
    {
        return ServiceContainer.Default;
    }
}

public static class ServiceInstanceRegistration
{
}

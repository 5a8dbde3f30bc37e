/*
 * Registers one database context that the factory creates on first resolve and reuses for the
 * whole application lifetime.
 */
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

public static class SqliteServiceRegistration
{
    public static IServiceCollection AddDatabase(this IServiceCollection services, string connectionString)
    {
        services.AddSingleton<BeldaLorDbContext>((provider) => DbContextHelper.NewDbContext(connectionString, true));
        
        return services;
    }
}

/*
 * Binds the whole configuration to the AppSetting options type, so keys are matched against its
 * properties. The service collection is returned so registrations can chain.
 */
using beldaLor.Application.Controllers.AppSettings;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

public static class AppSettingsRegistration
{
    public static IServiceCollection ConfigureAppSettings(this IServiceCollection services, IConfiguration configuration)
    {
        return services.Configure<AppSetting>(configuration);
    }
}

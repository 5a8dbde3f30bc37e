/*
 * Holds the app's configuration and web host environment, reachable only through private getters
 * inside this class.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;

public class AppEnvironmentInfo
{
    private readonly IConfiguration configuration;
    private readonly IWebHostEnvironment hostEnvironment;

    private IConfiguration Configuration
    {
        get { return configuration; }
    }

    private IWebHostEnvironment HostEnvironment
    {
        get { return hostEnvironment; }
    }
}

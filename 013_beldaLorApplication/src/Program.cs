using System;
using beldaLor.Domain;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Newtonsoft.Json;
using NLog;
using CodeMeter;
using Microsoft.AspNetCore.Builder;
using NLog.Web;
using beldaLor.Application;
using beldaLor.Application.Controllers;
using beldaLor.Application.Controllers.Attributes;
using beldaLor.Application.Controllers.Login;
using beldaLor.Application.Controllers.TileData.Helpers;
using beldaLor.Application.Licensing;
using Software.Licensing;

/// <summary>
/// Exposes the CodeMeter clock, not the system clock, so license time checks follow the dongle's
/// time.
/// </summary>
public class CodeMeterTime : CmTime
{
    public DateTime GetCurrentDateTime()
    {
        // Calls the base method directly, so an override cannot stand in for the CodeMeter time.
        return base.GetDateTime();
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        BuildWebApplication(args).Run();
    }

    /// <summary>
    /// Builds the web back end from config.json (see beldaLor.Configuration): NLog, the settings,
    /// MVC controllers with Newtonsoft JSON, and Kestrel on the configured Urls.
    /// </summary>
    public static WebApplication BuildWebApplication(string[] args)
    {
        IConfigurationRoot configuration = beldaLor.Configuration.BuildConfiguration(args);
        beldaLor.Configuration.ConfigureLogger(configuration);

        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            Args = args,
            ContentRootPath = beldaLor.Configuration.BuildContentRoot()
        });
        builder.Configuration.AddConfiguration(configuration);
        builder.Logging.ClearProviders();
        builder.Host.UseNLog();
        if (!string.IsNullOrEmpty(configuration["Urls"]))
            builder.WebHost.UseUrls(configuration["Urls"]);

        builder.Services.AddControllers(options => options.Filters.Add<HttpErrorResponseActionFilter>())
            .AddNewtonsoftJson();

        // REST side: licensing, caches, the controllers' services, hosted services.
        builder.Services.AddMemoryCache();
        builder.Services.AddSingleton<LicensingService>();
        builder.Services.AddSingleton<LicenseManager>();
        builder.Services.AddSingleton<IdaVISFeatures>();
        builder.Services.AddSingleton<DatPasswordCache>();
        builder.Services.AddSingleton<LocalesService>();
        builder.Services.AddScoped<SessionPresence>();
        builder.Services.AddScoped<OldServerPropertiesAttribute>();
        builder.Services.AddScoped<beldaLor.DataProcessing.BeldaLorAdminNavigation>();
        builder.Services.AddScoped<idan>();
        builder.Services.AddScoped<TileDataActionFilter>();

        WebApplication app = builder.Build();
        // The licence is read once at start, so its state stands in the log from the first line.
        app.Services.GetRequiredService<LicensingService>().CheckLicense();
        app.MapControllers();
        return app;
    }
}

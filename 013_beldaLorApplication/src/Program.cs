/*
 * Builds and runs the ASP.NET Core host. BuildWebApplication first loads configuration and sets up
 * NLog. It then registers controllers, the SQLite database, Identity with cookie handling,
 * policies, licensing, caches, request services and a GraphQL server. After Build it migrates the
 * database, passes a scoped old context to UseObjectGraph, and checks the licence. Last, it adds
 * authentication, authorization, controllers, WebSockets and GraphQL to the pipeline in that
 * order.
 */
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
using beldaLor.Application.GraphQL;
using beldaLor.Application;
using beldaLor.Application.Configuration;
using beldaLor.Application.Controllers;
using beldaLor.Application.Controllers.Attributes;
using beldaLor.Application.Controllers.Colors;
using beldaLor.Application.Controllers.Dashboards;
using beldaLor.Application.Controllers.Login;
using beldaLor.Application.Controllers.TileData.Helpers;
using beldaLor.Application.Controllers.UserManagement;
using beldaLor.Application.Licensing;
using beldaLor.Application.Services;
using beldaLor.Computation;
using beldaLor.DataProcessing.Services;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;
using Microsoft.Data.Sqlite;
using Software.Licensing;

/// <summary>
/// Exposes the CodeMeter base GetDateTime result through a public method.
/// </summary>
public class CodeMeterTime : CmTime
{
    public DateTime GetCurrentDateTime()
    {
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
        // The logger is set up from this configuration before the host builder exists, so it is
        // ready before anything else logs.
        IConfigurationRoot configuration = beldaLor.Configuration.BuildConfiguration(args);
        beldaLor.Configuration.ConfigureLogger(configuration);

        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            Args = args,
            // Controllers are found in this assembly also when another program (the tests) hosts it.
            ApplicationName = typeof(Program).Assembly.GetName().Name,
            ContentRootPath = beldaLor.Configuration.BuildContentRoot()
        });
        // The merge makes the same keys visible through builder.Configuration, which
        // ConfigureAppSettings reads below.
        builder.Configuration.AddConfiguration(configuration);
        // With the default providers cleared, UseNLog leaves NLog as the logging path.
        builder.Logging.ClearProviders();
        builder.Host.UseNLog();

        // Every controller action passes through the global HttpErrorResponseActionFilter, and
        // JSON goes through Newtonsoft.Json.
        builder.Services.AddControllers(options => options.Filters.Add<HttpErrorResponseActionFilter>())
            .AddNewtonsoftJson();

        // REST side: the database, sign-in, licensing, caches, the controllers' services, hosted
        // services.
        string databasePath = configuration[beldaLor.Configuration.DatabasePathKey];
        // A DatabasePath of data.db yields "Data Source=data.db". This one string feeds
        // AddDatabase, the scoped old context and MigrateDatabase.
        string connectionString = new SqliteConnectionStringBuilder { DataSource = databasePath }.ToString();
        builder.Services.ConfigureAppSettings(builder.Configuration);
        builder.Services.AddDatabase(connectionString);
        builder.Services.AddScoped(_ => DbContextHelper.NewOldDbContext(connectionString, true));
        builder.Services.AddScoped<IUserValidator<User>, IdentityUserValidator<User>>();
        builder.Services.AddIdentity<User, Role>()
            .AddUserStore<MyUserStore>()
            .AddRoleStore<MyRoleStore>();
        builder.Services.ConfigureApplicationCookie(options =>
        {
            // The API answers 401 and 403 itself rather than sending the client to a login page.
            options.Events.OnRedirectToLogin = context =>
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return Task.CompletedTask;
            };
            options.Events.OnRedirectToAccessDenied = context =>
            {
                context.Response.StatusCode = StatusCodes.Status403Forbidden;
                return Task.CompletedTask;
            };
        });
        // These names must match the Authorize attributes. RoleController and UserController ask
        // for ManageUsers, and a policy name that is not registered here fails authorization for
        // those requests.
        builder.Services.AddAuthorization(options =>
        {
            options.AddPolicy("ManageUsers", policy => policy.RequireClaim(Claim.ManageUsers));
            options.AddPolicy("ManageDatasources", policy => policy.RequireClaim(Claim.ManageDatasources));
        });
        // Profiles are scanned from this assembly to build the IMapper that ProfileController
        // receives.
        builder.Services.AddAutoMapper(typeof(Program).Assembly);
        builder.Services.AddMemoryCache();
        // Singletons are shared across all requests. The LicensingService resolved after Build is
        // this same instance.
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
        builder.Services.AddScoped<DashboardService>();
        builder.Services.AddScoped<DatasourceService>();
        builder.Services.AddScoped<ColorsExchanger>();
        builder.Services.AddScoped<DashboardExporter>();
        builder.Services.AddScoped<DashboardImporter>();
        builder.Services.AddScoped<UserManagementService>();
        builder.Services.AddScoped<RoleManagementService>();
        builder.Services.AddSingleton<ComputationEngineService>();
        // The interface resolves to the concrete singleton, so both registrations share one engine
        // instead of creating two.
        builder.Services.AddSingleton<IComputationEngineService>(provider => provider.GetRequiredService<ComputationEngineService>());
        builder.Services.AddSingleton<ChannelGroupCache>();
        builder.Services.AddHostedService<SAFilterChannelGroupCacheRefresherService>();

        // GraphQL side.
        builder.Services.AddRootFieldResolvers();
        builder.Services.AddGraphQLServer().ConfigureGraphQlServer(builder.Environment.IsDevelopment());

        // No services can be added after Build.
        WebApplication app = builder.Build();
        // The database is created or upgraded at start, before anything reads it.
        DbContextHelper.MigrateDatabase(connectionString);
        // The scoped context is resolved inside its own scope, and the using block disposes that
        // scope once UseObjectGraph returns.
        using (IServiceScope scope = app.Services.CreateScope())
        {
            app.UseObjectGraph(scope.ServiceProvider.GetRequiredService<OldBeldaLorDbContext>());
        }
        // The licence is read once at start, so its state stands in the log from the first line.
        app.Services.GetRequiredService<LicensingService>().CheckLicense();
        // Authentication runs before authorization so that the policies see the signed-in user,
        // and both run before the mapped endpoints.
        app.UseAuthentication();
        app.UseAuthorization();
        app.MapControllers();
        app.UseWebSockets();
        app.MapGraphQL();
        // The app is returned without being started; Main calls Run on it.
        return app;
    }
}

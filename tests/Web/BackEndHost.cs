using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;

namespace beldaLor.Tests.Web;

/// <summary>
/// Starts the web back end as Program.Main builds it, in a fresh folder that holds its
/// config.json, on a free loopback port.
/// </summary>
public sealed class BackEndHost : IAsyncDisposable
{
    private static readonly SemaphoreSlim StartLock = new(1, 1);

    public WebApplication App { get; private set; }
    public HttpClient Client { get; private set; }
    public string Folder { get; private set; }

    public static async Task<BackEndHost> StartAsync(string folder = null)
    {
        var host = new BackEndHost { Folder = folder ?? Directory.CreateTempSubdirectory("beldaLor").FullName };
        int port = FreePort();
        string url = $"http://127.0.0.1:{port}";
        File.WriteAllText(Path.Combine(host.Folder, beldaLor.Configuration.ConfigFileName),
            "{ \"Urls\": \"" + url + "\", \"loglevel\": \"Info\" }");

        await StartLock.WaitAsync();
        string before = Directory.GetCurrentDirectory();
        try
        {
            // BuildConfiguration and BuildContentRoot look for config.json in the working directory.
            Directory.SetCurrentDirectory(host.Folder);
            // ConfigureLogger keeps the process's first NLog configuration: each host logs into its
            // own folder.
            NLog.LogManager.Configuration = null;
            host.App = Program.BuildWebApplication(Array.Empty<string>());
            await host.App.StartAsync();
        }
        finally
        {
            Directory.SetCurrentDirectory(before);
            StartLock.Release();
        }
        host.Client = new HttpClient { BaseAddress = new Uri(url) };
        return host;
    }

    /// <summary>
    /// A fresh folder holding a copy of a database already created through both migration chains,
    /// so the back end starts on it without migrating again.
    /// </summary>
    public static string FolderWithMigratedDatabase()
    {
        string folder = Directory.CreateTempSubdirectory("beldaLor").FullName;
        string path = Path.Combine(folder, "db", beldaLor.Configuration.DatabaseName);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.Copy(beldaLor.Tests.Database.MigratedDatabase.TemplatePath, path);
        return folder;
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public async ValueTask DisposeAsync()
    {
        Client?.Dispose();
        if (App != null)
        {
            await App.StopAsync();
            await App.DisposeAsync();
        }
    }
}

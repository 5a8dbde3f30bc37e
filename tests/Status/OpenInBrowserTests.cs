#if NETFRAMEWORK
using System.Reflection;
using beldaLor.Status;

namespace beldaLor.Tests.Status;

/// <summary>
/// Open in Browser reads Urls from config.json in the data folder. The browser is a stand-in
/// xdg-open, first in PATH, that writes down the address it is given.
/// </summary>
[Collection("data folder")]
public class OpenInBrowserTests : IDisposable
{
    private readonly DataFolder _data = new DataFolder();
    private readonly string _openerFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly string _opened;
    private readonly string _path = Environment.GetEnvironmentVariable("PATH");

    public OpenInBrowserTests()
    {
        Directory.CreateDirectory(_openerFolder);
        _opened = Path.Combine(_openerFolder, "opened.txt");
        var opener = Path.Combine(_openerFolder, "xdg-open");
        File.WriteAllText(opener, $"#!/bin/sh\nprintf '%s' \"$1\" > '{_opened}.tmp' && mv '{_opened}.tmp' '{_opened}'\n");
        System.Diagnostics.Process.Start("chmod", $"+x \"{opener}\"").WaitForExit();
        Environment.SetEnvironmentVariable("PATH", _openerFolder + ":" + _path);
    }

    private string WaitForOpened()
    {
        for (int i = 0; i < 100 && !File.Exists(_opened); i++)
            Thread.Sleep(50);
        return File.ReadAllText(_opened);
    }

    [Fact]
    public void OpensTheUrlOfConfigJsonWithThisMachineAsHost()
    {
        _data.Write("config.json", "{ \"Urls\": \"http://+:80/\", \"loglevel\": \"Info\" }");

        StatusContext.OnOpenInBrowserClick(null, null, null);

        Assert.Equal("http://" + Environment.MachineName + "/", WaitForOpened());
    }

    [Fact]
    public void WebclientArgumentOpensTheBrowserAndEnds()
    {
        _data.Write("config.json", "{ \"Urls\": \"http://localhost:5000\" }");

        typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "webclient" } });

        Assert.Equal("http://localhost:5000/", WaitForOpened());
        Assert.Null(StatusContext.Singleton);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PATH", _path);
        Directory.Delete(_openerFolder, true);
        _data.Dispose();
    }
}
#endif

#if NETFRAMEWORK
using System.Globalization;
using System.Reflection;
using beldaLor.Status;

namespace beldaLor.Tests.Status;

/// <summary>
/// The --lang= argument, against culture folders made beside the program for each test.
/// </summary>
public class LanguageTests : IDisposable
{
    private readonly List<string> _folders = new List<string>();
    private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
    private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

    private void AddFolder(string name, bool withSatelliteAssembly)
    {
        var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        Directory.CreateDirectory(folder);
        _folders.Add(folder);
        if (withSatelliteAssembly)
            File.WriteAllText(Path.Combine(folder, "beldaLor.Status.resources.dll"), "");
    }

    private static void SetLanguageFromArgs(params string[] args) =>
        typeof(Program).GetMethod("SetLanguageFromArgs", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });

    [Fact]
    public void LangArgumentSetsTheLanguageOfASatelliteAssembly()
    {
        AddFolder("de", true);
        AddFolder("notaculture", true);

        SetLanguageFromArgs("webclient", "--LANG=de");

        Assert.Equal("de", CultureInfo.CurrentUICulture.Name);
        Assert.Equal("de", CultureInfo.CurrentCulture.Name);
        Assert.Equal(new[] { "de", "en" }, Program.GetSupportedLanguages("beldaLor.Status").OrderBy(l => l));
    }

    [Fact]
    public void LangArgumentWithoutSatelliteAssemblyKeepsTheCurrentLanguage()
    {
        AddFolder("fr", false);
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");

        SetLanguageFromArgs("--lang=fr");

        Assert.Equal("it", CultureInfo.CurrentUICulture.Name);
    }

    public void Dispose()
    {
        foreach (var folder in _folders)
            Directory.Delete(folder, true);
        Thread.CurrentThread.CurrentCulture = _culture;
        Thread.CurrentThread.CurrentUICulture = _uiCulture;
    }
}
#endif

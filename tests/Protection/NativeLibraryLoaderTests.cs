using System.Runtime.InteropServices;
using com.teldevel.cps.Runtime;

namespace beldaLor.Tests.Protection;

/// <summary>
/// The protection runtime's library search (011 PureBinding.cs): folders from TELDEVEL_LIBRARY_PATH
/// in their order, the platform's file name, and a candidate that does not load passed over. Two
/// of the .NET runtime's own native libraries, copied under one name, tell the folders apart.
/// </summary>
public class NativeLibraryLoaderTests : IDisposable
{
    private delegate IntPtr Export();

    private const string CompressionExport = "BrotliDecoderCreateInstance";
    private const string SecurityExport = "NetSecurityNative_AcceptSecContext";

    private readonly string root = Directory.CreateTempSubdirectory("protection").FullName;
    private readonly string saved = Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH");

    private string Folder(string name, string runtimeLibrary)
    {
        string folder = Directory.CreateDirectory(Path.Combine(root, name)).FullName;
        string target = Path.Combine(folder, "libprobe.so");
        if (runtimeLibrary == null)
            File.WriteAllText(target, "not a library");
        else
            File.Copy(Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), runtimeLibrary), target);
        return folder;
    }

    [Fact]
    public void TakesTheFirstFolderOfTheLibraryPath()
    {
        string first = Folder("first", "libSystem.IO.Compression.Native.so");
        string second = Folder("second", "libSystem.Net.Security.Native.so");
        Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", first + ":" + second);

        var library = NativeLibraryLoader.LoadNamedLibrary("probe");

        Assert.NotNull(library.GetFunction<Export>(CompressionExport));
        Assert.Throws<ArgumentNullException>(() => library.GetFunction<Export>(SecurityExport));
    }

    [Fact]
    public void PassesOverAFileThatDoesNotLoad()
    {
        string broken = Folder("broken", null);
        string second = Folder("second", "libSystem.Net.Security.Native.so");
        Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", broken + ":" + second);

        var library = NativeLibraryLoader.FindLibrary("libprobe.so");

        Assert.NotNull(library.GetFunction<Export>(SecurityExport));
        Assert.Null(NativeLibraryLoader.FindLibrary("libabsent.so"));
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", saved);
        Directory.Delete(root, true);
    }
}

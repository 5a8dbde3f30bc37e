using System.Runtime.InteropServices;
using com.teldevel.cps.rt;

namespace beldaLor.Tests.Protection;

/// <summary>
/// The rt runtime's search for its native runtime library (017 NativeLibraryLocator.cs, the copy
/// the other parts' rt loaders repeat): in each folder of TELDEVEL_LIBRARY_PATH the
/// cpsrt/&lt;os&gt;/&lt;arch&gt; subfolder before the folder itself, the plain "cpsrt.so" before
/// "libcpsrt.so", and null when no runtime is installed, as on these machines.
/// </summary>
[Collection("TELDEVEL_LIBRARY_PATH")]
public class RuntimeLibraryLocatorTests : IDisposable
{
    private delegate IntPtr Export();

    private const string CompressionExport = "BrotliDecoderCreateInstance";
    private const string SecurityExport = "NetSecurityNative_AcceptSecContext";

    private readonly string root = Directory.CreateTempSubdirectory("runtime").FullName;
    private readonly string saved = Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH");

    public RuntimeLibraryLocatorTests()
    {
        Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", root);
    }

    private void Place(string relativePath, string runtimeLibrary)
    {
        string target = Path.Combine(root, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(target));
        File.Copy(Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), runtimeLibrary), target);
    }

    [Fact]
    public void TriesThePlainNameFirstAndTheArchitectureFolderBeforeTheFolderItself()
    {
        string architecture = RuntimeInformation.ProcessArchitecture switch
        {
            Architecture.Arm64 => "aarch64",
            Architecture.Arm => "armhf",
            Architecture.X64 => "x64",
            _ => "x86",
        };
        Place("cpsrt.so", "libSystem.IO.Compression.Native.so");
        Place(Path.Combine("cpsrt", "lin", architecture, "libcpsrt.so"), "libSystem.Net.Security.Native.so");

        Assert.NotNull(NativeLibraryLocator.LoadRuntimeLibrary().GetExport<Export>(CompressionExport));

        Place(Path.Combine("cpsrt", "lin", architecture, "cpsrt.so"), "libSystem.Net.Security.Native.so");

        Assert.NotNull(NativeLibraryLocator.LoadRuntimeLibrary().GetExport<Export>(SecurityExport));
    }

    [Fact]
    public void GivesNullWhenNoRuntimeIsInstalled()
    {
        Assert.Null(NativeLibraryLocator.LoadRuntimeLibrary());
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", saved);
        Directory.Delete(root, true);
    }
}

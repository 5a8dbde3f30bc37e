using System.Diagnostics;

namespace beldaLor.Status
{
    /// <summary>
    /// UseShellExecute is needed on .NET 8 to open documents and URLs with their associated
    /// program. Mono on Linux no longer hands them to the desktop's opener, so there xdg-open is
    /// started with the name.
    /// </summary>
    public static class ProcessShellExecutor
    {
        public static void Start(string fileName) => Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
            ? new ProcessStartInfo("xdg-open", "\"" + fileName + "\"") { UseShellExecute = false }
            : new ProcessStartInfo(fileName) { UseShellExecute = true });
    }
}

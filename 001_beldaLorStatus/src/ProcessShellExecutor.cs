using System.Diagnostics;

namespace beldaLor.Status
{
    /// <summary>
    /// UseShellExecute is needed on .NET 8 to open documents and URLs with their associated
    /// program.
    /// </summary>
    public static class ProcessShellExecutor
    {
        public static void Start(string fileName) => Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
    }
}

#if NETFRAMEWORK
using System.Diagnostics;

namespace beldaLor.Tests.Status;

public class StartTests
{
    /// <summary>
    /// The tray program under Mono on the X display of the run (xvfb-run in CI): it must still
    /// run after its first status polls, with no service manager to ask.
    /// </summary>
    [Fact]
    public void TrayProgramStartsAndKeepsRunning()
    {
        Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")), "needs an X display (xvfb-run)");
        var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "beldaLor.Status.exe");

        using (var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true }))
        {
            bool ended = process.WaitForExit(5000);
            if (!ended)
                process.Kill();

            Assert.False(ended, "ended early: " + process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd());
        }
    }
}
#endif

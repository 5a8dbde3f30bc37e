/*
 * Writes a ZIP archive of diagnostic data into a stream the caller supplies. The static Build
 * wraps a ZipBuilder in a using block, so Dispose finalizes the archive once every collection step
 * has run. Each step runs through TryIgnore, so a failure skips only that step and the next one
 * still runs. Generated reports go into a random temporary folder and are copied into the archive
 * by AddToArchive. Deleting that folder is the last step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.Win32;

namespace beldaLor.Status.SupportFile
{
    /// <summary>
    /// Members before Autodump take the values 0 to 3 in order, and Autodump is set to 7
    /// explicitly.
    /// </summary>
    public enum CrashDumpMode
    {
        None,
        Complete,
        Kernel,
        Minidump,
        Autodump = 7 
    }

    public class ZipBuilder : IDisposable
    {
        /// <summary>
        /// The stream must be writable. Leaving the using block disposes the ZipArchive, which
        /// writes the central directory and, without leaveOpen, also disposes the caller's stream.
        /// </summary>
        public static void Build(Stream supportFile)
        {
            using (var builder = new ZipBuilder(supportFile))
            {
                builder.Build();
            }
        }

        private readonly ZipArchive _zipArchive;

        private ZipBuilder(Stream supportFile)
        {
            _zipArchive = new ZipArchive(supportFile, ZipArchiveMode.Create);

        }

        /// <summary>
        /// The temporary folder is created first and deleted last, so every step that writes a
        /// report into it must stay ahead of the deletion.
        /// </summary>
        private void Build()
        {
            string temporaryDirectory = GetTemporaryDirectory();

            // Installed software
            TryIgnore(() =>
            {
                var filename = Path.Combine(temporaryDirectory, "software_info.txt");
                SystemInfoCollector.SaveInstalledSoftware(filename);
                AddToArchive(filename);
            });

            // System info
            TryIgnore(() =>
            {
                var filename = Path.Combine(temporaryDirectory, "system_info.txt");
                SystemInfoCollector.SaveSystemInfo("", "", filename);
                AddToArchive(filename);
            });

            // Program Files 
            TryIgnore(() =>
            {
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"qualelia\InstallHistory.txt");
                AddToArchive(path, "InstallHistory_x64.txt");
            });

            // Program Files x86
            TryIgnore(() =>
            {
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), @"qualelia\InstallHistory.txt");
                AddToArchive(path, "InstallHistory_x86.txt");
            });

            // beldaLor 
            TryIgnore(() =>
            {
                AddBeldaLorProgramData();
            });

            // CmDust to archive
            TryIgnore(() =>
            {
                var filename = Path.Combine(temporaryDirectory, "CmDust-Result.log");
                // If the tool is absent, no log is written, and AddToArchive then skips the
                // missing file without error.
                GenerateTeldevelCmDust(filename);

                AddToArchive(filename);
            });

            // Logs
            TryIgnore(() =>
            {
                var logsDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"CodeMeter\Logs");
                if (Directory.Exists(logsDirectory))
                {
                    var logFiles = Directory.GetFiles(logsDirectory, "CodeMeter*.log",
                            SearchOption.TopDirectoryOnly);
                    foreach (var logFile in logFiles)
                    {
                        // Each log becomes an entry under a folder prefix inside the archive, so
                        // entries from different sources keep separate paths.
                        AddToArchive(logFile, logFile.Replace($"{logsDirectory}\\", "CodeMeter\\"));
                    }
                }
            });

            // Registry CodeMeter.Server
            TryIgnore(() =>
            {
                var registryKeyPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\TELDEVEL-SYSTEMS\CodeMeter\Server";
                var regFilePath = Path.Combine(temporaryDirectory, "CodeMeter.Server.reg");

                // Use regedit.exe to export the key.

                using (var regeditProcess = new System.Diagnostics.Process())
                {
                    regeditProcess.StartInfo.FileName = "regedit.exe";
                    // The regedit /e switch exports the key and its subkeys to a .reg file at
                    // regFilePath.
                    regeditProcess.StartInfo.Arguments = $"/e \"{regFilePath}\" \"{registryKeyPath}\"";

                    regeditProcess.StartInfo.UseShellExecute = true;
                    // The runas verb asks for elevation and only works with UseShellExecute set to
                    // true. If the user declines, Start throws, TryIgnore catches it, and no
                    // registry entry is added.
                    regeditProcess.StartInfo.Verb = "runas";

                    regeditProcess.Start();
                    // This waits with no timeout, so Build blocks until regedit exits.
                    regeditProcess.WaitForExit();

                    AddToArchive(regFilePath);
                }
            });

            TryIgnore(() =>
            {
                // Entries were already copied into the archive, so removing the folder recursively
                // does not affect them.
                Directory.Delete(temporaryDirectory, true);
            });
        }

        /// <summary>
        /// Every exception is swallowed, which makes each collection step optional.
        /// </summary>
        private void TryIgnore(Action action)
        {
            try
            {
                action();
            }
            catch (Exception) { }
        }

        private void AddBeldaLorProgramData()
        {
            var dataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"qualelia\beldaLor");
            var files = Directory.GetFiles(dataDirectory, "*",
                    SearchOption.AllDirectories);
            foreach (var logFile in files)
            {
                // Subfolders are kept, e.g. sub\a.txt under the data folder becomes
                // beldaLor\sub\a.txt.
                AddToArchive(logFile, logFile.Replace($"{dataDirectory}\\", "beldaLor\\"));
            }
        }

        private void GenerateTeldevelCmDust(string cmDustPath)
        {
            // Without the executable, the method returns and writes nothing.
            if (!File.Exists(@"C:\Program Files (x86)\CodeMeter\Runtime\bin\cmu32.exe")) return;

            var startInfo = new System.Diagnostics.ProcessStartInfo(@"C:\Program Files (x86)\CodeMeter\Runtime\bin\cmu32.exe", $"--cmdust -f\"{cmDustPath}\"")
            {
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized
            };
            var process = System.Diagnostics.Process.Start(startInfo);
            // Process.Start can return null, hence the null check. The wait is capped at 10000 ms,
            // after which collection continues, possibly with a partial log.
            process?.WaitForExit(10000);
        }

        private void AddToArchive(string path, string fileName = null)
        {
            if (!File.Exists(path))
                return;

            // Without an explicit entry name, the source file's own name is used, so "C:\x\a.txt"
            // becomes "a.txt".
            if (string.IsNullOrEmpty(fileName))
                fileName = Path.GetFileName(path);

            // The whole file is read into memory before the entry is created, so a read failure
            // leaves no empty entry in the archive.
            var buffer = new MemoryStream();
            try
            {
                // FileShare.ReadWrite allows reading files that another process still holds open
                // for writing, such as active logs.
                using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fileStream.CopyTo(buffer);
                }
            }
            catch (Exception)
            {
                // Unreadable sources are skipped without adding an entry.
                return;
            }

            var zipEntry = _zipArchive.CreateEntry(fileName);

            using (var entryStream = zipEntry.Open())
            {
                // The buffer is rewound because copying left its position at the end.
                buffer.Position = 0;
                buffer.CopyTo(entryStream);
            }
        }

        private static string GetTemporaryDirectory()
        {
            // The random name places each run in its own folder under the user's temp path.
            string directoryName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(directoryName);
            return directoryName;
        }

        public void Dispose()
        {
            _zipArchive?.Dispose();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using beldaLor.Status.SupportFile;

namespace qualelia.Support
{
    /// <summary>
    /// Writes a support archive (zip) to SupportArchiveSettings.FileName. The archive is complete
    /// once the creator is disposed. Missing sources are skipped.
    /// </summary>
    public class SupportFileCreator : IDisposable
    {
        private readonly ZipArchive _archive;

        public SupportFileCreator(SupportArchiveSettings settings)
        {
            _archive = ZipFile.Open(settings.FileName, ZipArchiveMode.Create);
        }

        /// <summary>
        /// Adds the folder's files below archiveFolder, with their subfolders when recursive.
        /// </summary>
        public void AddDirectory(string path, string archiveFolder, bool recursive)
        {
            if (!Directory.Exists(path))
                return;

            var option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (var file in Directory.GetFiles(path, "*", option))
            {
                var relative = file.Substring(path.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                AddFile(file, archiveFolder + "/" + relative.Replace('\\', '/'));
            }
        }

        /// <summary>
        /// Adds the chosen common files one after another, reporting before each. Returns false
        /// when cancelled before all were added.
        /// </summary>
        public bool AddCommonFiles(CommonFileSettings settings, CancellationToken cancelToken)
        {
            var steps = new List<(bool Enabled, string Message, Action Add)>
            {
                (settings.AddSystemInformation, "Collecting system information",
                    () => AddGenerated("system_info.txt", file => SystemInfoCollector.SaveSystemInfo("", "", file))),
                (settings.AddInstalledSoftware, "Collecting installed software",
                    () => AddGenerated("software_info.txt", SystemInfoCollector.SaveInstalledSoftware)),
                (settings.AddEventLogs, "Collecting event logs", AddEventLogs),
                (settings.AddInstallationHistory, "Collecting installation history", AddInstallationHistory),
                (settings.AddTeldevelLicenseInformation, "Collecting license information", AddLicenseInformation)
            }.Where(s => s.Enabled).ToList();

            for (int i = 0; i < steps.Count; i++)
            {
                if (cancelToken.IsCancellationRequested)
                    return false;

                settings.ReportProgress?.Invoke(settings.ProgressOffset + settings.ProgressPartition * i / steps.Count, steps[i].Message);
                steps[i].Add();
            }

            return !cancelToken.IsCancellationRequested;
        }

        private void AddFile(string path, string entryName)
        {
            if (!File.Exists(path))
                return;

            // ReadWrite sharing lets log files that are still open be read.
            using (var source = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var entry = _archive.CreateEntry(entryName).Open())
            {
                source.CopyTo(entry);
            }
        }

        private void AddGenerated(string entryName, Action<string> write)
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                write(file);
                AddFile(file, entryName);
            }
            finally
            {
                File.Delete(file);
            }
        }

        private void AddEventLogs()
        {
            foreach (var logName in new[] { "Application", "System" })
            {
                AddGenerated($"EventLogs/{logName}.txt", file =>
                {
                    using (var log = new EventLog(logName))
                        File.WriteAllLines(file, log.Entries.Cast<EventLogEntry>().Select(e =>
                            $"{e.TimeGenerated:yyyy-MM-dd HH:mm:ss}\t{e.EntryType}\t{e.Source}\t{e.Message}"));
                });
            }
        }

        private void AddInstallationHistory()
        {
            AddFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "qualelia", "InstallHistory.txt"), "InstallHistory_x64.txt");
            AddFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "qualelia", "InstallHistory.txt"), "InstallHistory_x86.txt");
        }

        /// <summary>
        /// The licence runtime's own logs.
        /// </summary>
        private void AddLicenseInformation()
        {
            AddDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CodeMeter", "Logs"), "CodeMeter", false);
        }

        public void Dispose()
        {
            _archive.Dispose();
        }
    }
}

using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.ServiceProcess;
using System.Text;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace beldaLor.Status.SupportFile
{
    /// <summary>
    /// Writes the machine's facts for a support archive. A fact that cannot be read holds the
    /// error text instead, so one missing source never stops the file.
    /// </summary>
    public static class SystemInfoCollector
    {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// One tab-separated line per program in the uninstall lists of both registry views.
        /// </summary>
        public static void SaveInstalledSoftware(string fileName)
        {
            var text = new StringBuilder("Name\tVersion\tPublisher\tInstallDate\tView").AppendLine();
            foreach (var view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
            {
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                using (var uninstall = baseKey.OpenSubKey(UninstallKey))
                {
                    foreach (var name in uninstall?.GetSubKeyNames() ?? new string[0])
                    {
                        using (var program = uninstall.OpenSubKey(name))
                        {
                            if (program?.GetValue("DisplayName") is string displayName)
                                text.AppendLine(string.Join("\t", displayName, program.GetValue("DisplayVersion"),
                                    program.GetValue("Publisher"), program.GetValue("InstallDate"), view));
                        }
                    }
                }
            }

            File.WriteAllText(fileName, text.ToString());
        }

        /// <summary>
        /// Writes the system facts as JSON; a contact and a problem description, when given, come
        /// first.
        /// </summary>
        public static void SaveSystemInfo(string contact, string description, string fileName)
        {
            var info = new
            {
                Contact = contact,
                Description = description,
                Created = DateTime.Now.ToString("o", CultureInfo.InvariantCulture),
                Environment.MachineName,
                Environment.UserName,
                OperatingSystem = Environment.OSVersion.ToString(),
                Environment.Is64BitOperatingSystem,
                Environment.ProcessorCount,
                ClrVersion = Environment.Version.ToString(),
                Culture = CultureInfo.CurrentCulture.Name,
                UICulture = CultureInfo.CurrentUICulture.Name,
                TimeZone = TimeZoneInfo.Local.Id,
                Drives = Read(() => DriveInfo.GetDrives().Where(d => d.IsReady)
                    .Select(d => $"{d.Name} {d.DriveFormat} {d.AvailableFreeSpace / 1048576} of {d.TotalSize / 1048576} MB free").ToArray()),
                Motherboard = Read(ReadMotherboard),
                CrashDumpMode = Read(() => (CrashDumpMode)Convert.ToInt32(Registry.GetValue(
                    @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\CrashControl", "CrashDumpEnabled", 0))),
                Services = Read(() => ServiceController.GetServices()
                    .Select(s => $"{s.ServiceName}: {s.Status}").ToArray())
            };

            File.WriteAllText(fileName, JsonConvert.SerializeObject(info, Formatting.Indented,
                new Newtonsoft.Json.Converters.StringEnumConverter()));
        }

        private static MotherboardInfo ReadMotherboard()
        {
            var board = new MotherboardInfo();
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard"))
            using (var results = searcher.Get())
            {
                foreach (ManagementObject result in results)
                {
                    board.Manufacturer = result["Manufacturer"]?.ToString() ?? "";
                    board.Model = result["Model"]?.ToString() ?? "";
                    board.Name = result["Name"]?.ToString() ?? "";
                    board.PartNumber = result["PartNumber"]?.ToString() ?? "";
                    board.Product = result["Product"]?.ToString() ?? "";
                    board.SerialNumber = result["SerialNumber"]?.ToString() ?? "";
                    board.Sku = result["SKU"]?.ToString() ?? "";
                    board.Version = result["Version"]?.ToString() ?? "";
                }
            }

            return board;
        }

        private static object Read<T>(Func<T> read)
        {
            try
            {
                return read();
            }
            catch (Exception ex)
            {
                return "not available: " + ex.Message;
            }
        }
    }
}

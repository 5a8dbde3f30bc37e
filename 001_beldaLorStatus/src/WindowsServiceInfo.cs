using System.Management;

namespace beldaLor.Status
{
    /// <summary>
    /// What WMI's Win32_Service tells of one installed Windows service.
    /// </summary>
    public class WindowsServiceInfo
    {
        /// <summary>
        /// The service executable without quotes and arguments; null when no service has the name.
        /// </summary>
        public string? PathName { get; private set; }

        public static WindowsServiceInfo Get(string serviceName)
        {
            var info = new WindowsServiceInfo();
            var query = new SelectQuery("Win32_Service", $"Name='{serviceName.Replace("'", "\\'")}'");
            using (var searcher = new ManagementObjectSearcher(query))
            using (var services = searcher.Get())
            {
                foreach (ManagementObject service in services)
                    info.PathName = ExecutablePath((string)service["PathName"]);
            }

            return info;
        }

        /// <summary>
        /// WMI gives the command line, e.g. "C:\Program Files\beldaLor\beldaLor.exe" --service.
        /// </summary>
        private static string? ExecutablePath(string? commandLine)
        {
            if (commandLine == null || !commandLine.StartsWith("\""))
                return commandLine;

            int end = commandLine.IndexOf('"', 1);
            return end < 0 ? commandLine.Substring(1) : commandLine.Substring(1, end - 1);
        }
    }
}

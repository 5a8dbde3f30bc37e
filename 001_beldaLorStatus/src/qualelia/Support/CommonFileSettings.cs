using System;

namespace qualelia.Support
{
    /// <summary>
    /// Which common files SupportFileCreator.AddCommonFiles adds, and how it reports progress:
    /// from ProgressOffset up to ProgressOffset + ProgressPartition.
    /// </summary>
    public class CommonFileSettings
    {
        public int ProgressOffset { get; set; }
        public int ProgressPartition { get; set; } = 100;
        public Action<int, string> ReportProgress { get; set; }

        public bool AddSystemInformation { get; set; }
        public bool AddInstalledSoftware { get; set; }
        public bool AddEventLogs { get; set; }
        public bool AddInstallationHistory { get; set; }
        public bool AddTeldevelLicenseInformation { get; set; }
    }
}

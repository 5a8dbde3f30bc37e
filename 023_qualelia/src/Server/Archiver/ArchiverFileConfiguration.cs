/*
 * Holds the settings that decide archived file names, base and backup directories, a running file
 * index, calendar rules and disk cleanup, with defaults set by the constructor from a level index.
 * IsSame compares two instances setting by setting and stops at the first difference. SaveToXml
 * and LoadFromXml write and read the settings as child elements of one XML node. Both split the
 * settings into groups chosen by FileConfigModeEnum: Trigger or Full covers naming and index
 * settings, Server or Full covers directories, drive credentials and calendar settings, and only
 * Full covers cleanup, info fields and post-processing. Loading takes a version number that
 * selects older element layouts, so older nodes still fill the same fields.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using System.Xml;

using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    /// <summary>
    /// Each setting sits in a private field behind a plain get/set property, except resetFileIndex,
    /// which is a public field. The Add* properties have no fields of their own and read and edit
    /// single bits of fileNaming.
    /// </summary>
    [Serializable]
    public class ArchiverFileConfiguration
    {
        private string baseFileName;
        private string fileExtension;
        /// <summary>
        /// Running index saved and loaded as CurrentFileIndex; IsSame compares it only when either
        /// side has resetFileIndex set.
        /// </summary>
        private int currentFileIndex;
        /// <summary>
        /// Written as ResetFileIndex only when SaveToXml is called with bFull, and loaded with
        /// false as its default for any version above 1.
        /// </summary>
        public bool resetFileIndex;

        private bool resetFileIndexOnNewDir;

        private bool technoFileNameAtStart;
        private bool reuseTechnoFileName;
        private string technoFileName;

        /// <summary>
        /// Bit set of FileNamingEnum values, saved as its integer value and edited one bit at a
        /// time through AddBase, AddIndex, AddTechno, AddDate and AddTrigger.
        /// </summary>
        private FileNamingEnum fileNaming;

        private bool trimAtEnd;
        private bool trimAll;

        private string baseDirectory;
        private string backupDirectory;
        private string driveUserName;
        /// <summary>
        /// Held as given in memory; SaveToXmlInternal writes it through Crypt.Encrypt and
        /// LoadFromXmlInternal reads it back through Crypt.Decrypt.
        /// </summary>
        private string drivePassword;
        private int maxFileNumber;

        private int maxSubdirs;
        private SubdirectoryOrganization subDir;

        private TimeSpan startOfDay;
        private DayOfWeek firstDayOfWeek;
        private CalendarWeekRule weekRule;

        private bool splitSubdirs;
        private bool use4NumberYears;

        private bool bStartOnBackupPath;

        private string postProcCmd;
        /// <summary>
        /// Untyped list that IsSame and SaveToXmlInternal treat as holding strings; the constructor
        /// creates it empty, and loading clears and refills whatever list is assigned at that time.
        /// </summary>
        private ArrayList infoFields;
        private bool infoFieldsAtStart;
        private bool reuseInfoFields;

        private bool useSystemTime;

        private bool autoCleanup;
        private CleanupModeEnum cleanupMode;
        private int minFreespace;
        private int quota;

        private bool keepMinFiles;
        private int minFiles;
        private int maxFiles;

        public String BaseFileName { get { return baseFileName; } set { baseFileName = value; } }
        public String FileExtension { get { return fileExtension; } set { fileExtension = value; } }
        public String BaseDirectory { get { return baseDirectory; } set { baseDirectory = value; } }
        public String BackupDirectory { get { return backupDirectory; } set { backupDirectory = value; } }
        public int MaxFileNumber { get { return maxFileNumber; } set { maxFileNumber = value; } }
        public int MaxSubdirs { get { return maxSubdirs; } set { maxSubdirs = value; } }
        public SubdirectoryOrganization SubDirOrg { get { return subDir; } set { subDir = value; } }

        public bool AutoCleanup { get { return autoCleanup; } set { autoCleanup = value; } }
        public CleanupModeEnum CleanupMode { get { return cleanupMode; } set { cleanupMode = value; } }
        public int MinFreespace { get { return minFreespace; } set { minFreespace = value; } }
        public int Quota { get { return quota; } set { quota = value; } }

        public bool KeepMinFiles { get { return keepMinFiles; } set { keepMinFiles = value; } }
        public int MinFiles { get { return minFiles; } set { minFiles = value; } }
        public int MaxFiles { get { return maxFiles; } set { maxFiles = value; } }

        public String PostProcCmd { get { return postProcCmd; } set { postProcCmd = value; } }

        public bool TechnoFileNameAtStart { get { return technoFileNameAtStart; } set { technoFileNameAtStart = value; } }
        public bool ReuseTechnoFileName { get { return reuseTechnoFileName; } set { reuseTechnoFileName = value; } }
        public String TechnoFileName { get { return technoFileName; } set { technoFileName = value; } }

        public ArrayList InfoFields { get { return infoFields; } set { infoFields = value; } }
        public bool InfoFieldsAtStart { get { return infoFieldsAtStart; } set { infoFieldsAtStart = value; } }
        public bool ReuseInfoFields { get { return reuseInfoFields; } set { reuseInfoFields = value; } }

        public int CurrentFileIndex { get { return currentFileIndex; } set { currentFileIndex = value; } }
        public String DriveUserName { get { return driveUserName; } set { driveUserName = value; } }
        public String DrivePassword { get { return drivePassword; } set { drivePassword = value; } }
        public FileNamingEnum FileNaming { get { return fileNaming; } set { fileNaming = value; } }
        /// <summary>
        /// Each Add* property tests one bit of fileNaming and sets or clears only that bit; for
        /// example, with fileNaming holding Base and Index, setting AddIndex to false leaves just
        /// Base.
        /// </summary>
        public bool AddBase { get { return (fileNaming & FileNamingEnum.Base) == FileNamingEnum.Base; }
                              set { if (value) fileNaming |= FileNamingEnum.Base; else fileNaming &= ~FileNamingEnum.Base; } }

        public bool AddIndex { get { return (fileNaming & FileNamingEnum.Index) == FileNamingEnum.Index; }
                               set { if (value) fileNaming |= FileNamingEnum.Index; else fileNaming &= ~FileNamingEnum.Index; } }

        public bool AddTechno { get { return (fileNaming & FileNamingEnum.Techno) == FileNamingEnum.Techno; }
                                set { if (value) fileNaming |= FileNamingEnum.Techno; else fileNaming &= ~FileNamingEnum.Techno; } }

        public bool AddDate { get { return (fileNaming & FileNamingEnum.Date) == FileNamingEnum.Date; }

                              set { if (value) fileNaming |= FileNamingEnum.Date; else fileNaming &= ~FileNamingEnum.Date; } }
        public bool AddTrigger { get { return (fileNaming & FileNamingEnum.Trigger) == FileNamingEnum.Trigger; }

                                 set { if (value) fileNaming |= FileNamingEnum.Trigger; else fileNaming &= ~FileNamingEnum.Trigger; } }

        public bool UseSystemTime { get { return useSystemTime; } set { useSystemTime = value; } }

        public TimeSpan StartOfDay { get { return startOfDay; } set { startOfDay = value; } }

        public DayOfWeek FirstDayOfWeek { get { return firstDayOfWeek; } set { firstDayOfWeek = value; } }

        public CalendarWeekRule WeekRule { get { return weekRule; } set { weekRule = value; } }

        public bool ResetFileIndexOnNewDir { get { return resetFileIndexOnNewDir; } set { resetFileIndexOnNewDir = value; } }

        public bool SplitSubdirs { get { return splitSubdirs; } set { splitSubdirs = value; } }

        public bool TrimAtEnd { get { return trimAtEnd; } set { trimAtEnd = value; } }
        public bool TrimAll { get { return trimAll; } set { trimAll = value; } }

        public bool Use4NumberYears { get { return use4NumberYears; } set { use4NumberYears = value; } }

        public bool StartOnBackupPath { get { return bStartOnBackupPath; } set { bStartOnBackupPath = value; } }

        /// <summary>
        /// Index 0 uses the root data directory for both base and backup paths; any other index
        /// appends "level" and the number, so index 2 gives C:\dat\level2 for both. All remaining
        /// defaults are the same for every index.
        /// </summary>
        public ArchiverFileConfiguration(int index)
        {
            fileNaming = FileNamingEnum.Default;
            baseFileName = "pda";
            fileExtension = "dat";

            if (index == 0)
            {
                baseDirectory = @"C:\dat";
                backupDirectory = @"C:\dat";
            }
            else
            {
                baseDirectory = @"C:\dat\level" + index;
                backupDirectory = @"C:\dat\level" + index;
            }
            maxFileNumber = 1000;

            maxSubdirs = 20;

            currentFileIndex = 0;
            resetFileIndex = false;

            driveUserName = "";
            drivePassword = "";

            subDir = SubdirectoryOrganization.None;

            autoCleanup = false;
            cleanupMode = CleanupModeEnum.Quota;
            minFreespace = 100;
            quota = 1000;

            keepMinFiles = false;
            minFiles = 100;
            maxFiles = 1000;

            postProcCmd = "";
            
            trimAtEnd = false;
            trimAll = false;

            technoFileName = "";
            technoFileNameAtStart = true;
            reuseTechnoFileName = false;
            
            infoFields = new ArrayList();
            infoFieldsAtStart = true;
            reuseInfoFields = false;

            useSystemTime = false;
            resetFileIndexOnNewDir = false;

            splitSubdirs = false;
            use4NumberYears = false;

            bStartOnBackupPath = false;

            startOfDay = TimeSpan.FromMinutes(0.0);
            // Taken from the culture of the constructing thread, so instances built under
            // different cultures can start with different first days and then differ in IsSame.
            firstDayOfWeek = Thread.CurrentThread.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            weekRule = CalendarWeekRule.FirstFourDayWeek;
        }

        /// <summary>
        /// Returns false at the first setting that differs and true only if all compared settings
        /// match; fileConfig must not be null, and both InfoFields lists must hold only strings for
        /// the casts below.
        /// </summary>
        public bool IsSame(ArchiverFileConfiguration fileConfig)
        {
            if (BaseFileName != fileConfig.BaseFileName) return false;
            if (FileExtension != fileConfig.FileExtension) return false;
            if (BaseDirectory != fileConfig.BaseDirectory) return false;
            if (BackupDirectory != fileConfig.BackupDirectory) return false;

            if (MaxFileNumber != fileConfig.MaxFileNumber) return false;

            if (MaxSubdirs != fileConfig.MaxSubdirs) return false;
            if (SubDirOrg != fileConfig.SubDirOrg) return false;

            if (AutoCleanup != fileConfig.AutoCleanup) return false;
            if (CleanupMode != fileConfig.CleanupMode) return false;
            if (MinFreespace != fileConfig.MinFreespace) return false;
            if (MinFiles != fileConfig.MinFiles) return false;
            if (Quota != fileConfig.Quota) return false;

            if (KeepMinFiles != fileConfig.KeepMinFiles) return false;
            if (MinFiles != fileConfig.MinFiles) return false;
            if (MaxFiles != fileConfig.MaxFiles) return false;

            if (PostProcCmd != fileConfig.PostProcCmd) return false;
            
            if (TrimAtEnd != fileConfig.TrimAtEnd)
                return false;
            if (TrimAll != fileConfig.TrimAll)
                return false;

            // The whole naming bit set is compared, so a single differing Add* flag makes the
            // result false.
            if (FileNaming != fileConfig.FileNaming) return false;
            if (TechnoFileName != fileConfig.TechnoFileName) return false;
            if (TechnoFileNameAtStart != fileConfig.TechnoFileNameAtStart) return false;
            if (ReuseTechnoFileName != fileConfig.ReuseTechnoFileName) return false;
            
            if (InfoFieldsAtStart != fileConfig.InfoFieldsAtStart) return false;
            if (ReuseInfoFields != fileConfig.ReuseInfoFields) return false;
            // Info fields must match in count and in order; the same names in a different order
            // count as different.
            if (InfoFields.Count != fileConfig.InfoFields.Count) return false;
            for (int i = 0; i < InfoFields.Count; i++)
            {
                if ((string) InfoFields[i] != (string) fileConfig.InfoFields[i])
                    return false;
            }

            // The running index matters only when either side asks for a reset, so two
            // configurations that differ only in how far their index has advanced still compare as
            // the same.
            if (resetFileIndex || fileConfig.resetFileIndex)
            {
                if (currentFileIndex != fileConfig.currentFileIndex) return false;
            }
            if (driveUserName != fileConfig.driveUserName) return false;
            if (drivePassword != fileConfig.drivePassword) return false;

            if (useSystemTime != fileConfig.useSystemTime) return false;

            if (startOfDay != fileConfig.startOfDay) return false;
            if (firstDayOfWeek != fileConfig.firstDayOfWeek) return false;
            if (weekRule != fileConfig.weekRule) return false;
            if (resetFileIndexOnNewDir != fileConfig.resetFileIndexOnNewDir) return false;
            if (splitSubdirs != fileConfig.splitSubdirs) return false;

            if (use4NumberYears != fileConfig.use4NumberYears) return false;

            return true;
        }

        /// <summary>
        /// Wraps the settings in an element named by the caller; mode chooses which groups are
        /// written and bFull adds the ResetFileIndex element.
        /// </summary>
        public void SaveToXml(XmlWriter xmlOut, String nodeName, bool bFull, FileConfigModeEnum mode = FileConfigModeEnum.Full)
        {
            xmlOut.WriteStartElement(nodeName);
            SaveToXmlInternal(xmlOut, bFull, mode);
            xmlOut.WriteEndElement();
        }

        /// <summary>
        /// Virtual so a derived class can add elements inside the same wrapper; booleans are
        /// written as 1 or 0 and enums as their integer values, the forms LoadFromXmlInternal reads
        /// for version 10 and later.
        /// </summary>
        protected virtual void SaveToXmlInternal(XmlWriter xmlOut, bool bFull, FileConfigModeEnum mode)
        {
            //trigger and full
            if (mode == FileConfigModeEnum.Full || mode == FileConfigModeEnum.Trigger)
            {
                xmlOut.WriteElementString("BaseFileName", BaseFileName);

                xmlOut.WriteElementString("MaxFileNumber", MaxFileNumber.ToString());
                xmlOut.WriteElementString("CurrentFileIndex", CurrentFileIndex.ToString());
                // Without bFull the element is left out, and a later load falls back to false for
                // resetFileIndex.
                if (bFull)
                {
                    xmlOut.WriteElementString("ResetFileIndex", ((resetFileIndex == true) ? "1" : "0"));
                }

                xmlOut.WriteElementString("FileNaming", ((int) fileNaming).ToString());
                xmlOut.WriteElementString("ReuseTechnoFileName", ((ReuseTechnoFileName == true) ? "1" : "0"));
                xmlOut.WriteElementString("TechnoFileName", TechnoFileName);

                xmlOut.WriteElementString("TrimAtEnd", ((trimAtEnd == true) ? "1" : "0"));
                xmlOut.WriteElementString("TrimAll", ((trimAll == true) ? "1" : "0"));

                xmlOut.WriteElementString("FileExtension", FileExtension);
            }

            // server and full
            if (mode == FileConfigModeEnum.Full || mode == FileConfigModeEnum.Server)
            {
                xmlOut.WriteElementString("BaseDirectory", BaseDirectory);
                xmlOut.WriteElementString("DriveUserName", DriveUserName);
                xmlOut.WriteElementString("DrivePassword", Crypt.Encrypt(DrivePassword));
                xmlOut.WriteElementString("BackupDirectory", BackupDirectory);

                xmlOut.WriteElementString("MaxSubDirs", MaxSubdirs.ToString());
                xmlOut.WriteElementString("SubDirOrganization", ((int) SubDirOrg).ToString());


                // Written as a minute count, so an offset of 1:30 is stored as 90 and rebuilt on
                // load with TimeSpan.FromMinutes.
                xmlOut.WriteElementString("StartOfDay", startOfDay.TotalMinutes.ToString());
                xmlOut.WriteElementString("FirstDayOfWeek", ((int) firstDayOfWeek).ToString());
                xmlOut.WriteElementString("WeekRule", ((int) weekRule).ToString());

                xmlOut.WriteElementString("SplitSubdirs", ((splitSubdirs == true) ? "1" : "0"));
                xmlOut.WriteElementString("ResetFileIndexOnNewDir", ((resetFileIndexOnNewDir == true) ? "1" : "0"));

                xmlOut.WriteElementString("Use4NumberYears", ((use4NumberYears == true) ? "1" : "0"));
            }

            // Cleanup, minimum-file, info-field and post-processing settings appear only in full
            // saves; Trigger and Server saves contain none of them.
            if (mode == FileConfigModeEnum.Full)
            {
                xmlOut.WriteElementString("MinimumFreeSpace", MinFreespace.ToString());
                xmlOut.WriteElementString("KeepMinimumFiles", ((KeepMinFiles == true) ? "1" : "0"));
                xmlOut.WriteElementString("MinimumNumberOfFiles", MinFiles.ToString());
                xmlOut.WriteElementString("PostProcessingCommand", PostProcCmd);
                xmlOut.WriteElementString("TechnoFileNameAtStart", ((TechnoFileNameAtStart == true) ? "1" : "0"));
                xmlOut.WriteElementString("InfoFieldsAtStart", ((InfoFieldsAtStart == true) ? "1" : "0"));
                xmlOut.WriteElementString("ReuseInfoFields", ((ReuseInfoFields == true) ? "1" : "0"));

                xmlOut.WriteStartElement("InfoFields");
                // LoadFromXmlInternal does not read this Count attribute; it takes one entry per
                // child node of InfoFields instead.
                xmlOut.WriteAttributeString("Count", InfoFields.Count.ToString());
                foreach (string infoField in InfoFields)
                    xmlOut.WriteElementString("InfoField", infoField);
                xmlOut.WriteEndElement();

                xmlOut.WriteElementString("UseSystemTime", ((useSystemTime == true) ? "1" : "0"));

                xmlOut.WriteElementString("MaxFiles", maxFiles.ToString());
                xmlOut.WriteElementString("Quota", Quota.ToString());
                xmlOut.WriteElementString("AutoCleanup", ((AutoCleanup == true) ? "1" : "0"));
                xmlOut.WriteElementString("CleanupMode", ((int) CleanupMode).ToString());
            }
        }

        /// <summary>
        /// Reads settings from an existing node using the same mode groups as SaveToXml; version
        /// selects which older element layouts are read.
        /// </summary>
        public void LoadFromXml(XmlNode fileNode, int version, FileConfigModeEnum mode = FileConfigModeEnum.Full)
        {
            LoadFromXmlInternal(fileNode, version, mode);
        }

        /// <summary>
        /// Most settings are loaded with their current value passed as the default, so settings
        /// outside the selected mode or newer than the given version keep what the instance already
        /// holds; the few that use fixed defaults are noted below.
        /// </summary>
        protected virtual void LoadFromXmlInternal(XmlNode fileNode, int version, FileConfigModeEnum mode)
        {
            //trigger and full
            if (mode == FileConfigModeEnum.Full || mode == FileConfigModeEnum.Trigger)
            {
                BaseFileName = XmlHelper.LoadElementString(fileNode, "BaseFileName", BaseFileName);
                MaxFileNumber = XmlHelper.LoadElementInt(fileNode, "MaxFileNumber", MaxFileNumber);

                // CurrentFileIndex and ResetFileIndex are read only from version 2 on; for version
                // 1 both keep their current values.
                if (version > 1)
                {
                    CurrentFileIndex = XmlHelper.LoadElementInt(fileNode, "CurrentFileIndex", CurrentFileIndex);
                    resetFileIndex = XmlHelper.LoadElementBool(fileNode, "ResetFileIndex", false);
                }

                // From version 10 the naming bit set is read directly as an integer; older
                // versions rebuild it from separate boolean elements.
                if (version > 9)
                {
                    fileNaming = (FileNamingEnum) XmlHelper.LoadElementInt(fileNode, "FileNaming", (int) fileNaming);
                }
                else
                {
                    // The rebuild starts from Default; a true UseTechnoFileName replaces it with
                    // Techno alone, a true UseTimeAsName (version 9 only) then replaces that with
                    // Date alone, and a true TimePart (versions 5 to 9) only adds the Date bit.
                    // For example, version 6 with UseTechnoFileName and TimePart both true yields
                    // Techno plus Date.
                    fileNaming = FileNamingEnum.Default;

                    if (XmlHelper.LoadElementBool(fileNode, "UseTechnoFileName", AddTechno))
                        fileNaming = FileNamingEnum.Techno;
                    
                    if (version > 8 && XmlHelper.LoadElementBool(fileNode, "UseTimeAsName", false))
                        fileNaming = FileNamingEnum.Date;
                    
                    if (version > 4 && XmlHelper.LoadElementBool(fileNode, "TimePart", AddDate))
                        AddDate = true;
                }

                ReuseTechnoFileName = XmlHelper.LoadElementBool(fileNode, "ReuseTechnoFileName", ReuseTechnoFileName);
                TechnoFileName = XmlHelper.LoadElementString(fileNode, "TechnoFileName", TechnoFileName);

                TrimAtEnd = XmlHelper.LoadElementBool(fileNode, "TrimAtEnd", TrimAtEnd);
                TrimAll = XmlHelper.LoadElementBool(fileNode, "TrimAll", TrimAll);

                FileExtension = XmlHelper.LoadElementString(fileNode, "FileExtension", FileExtension);
            }

            //server and full
            if (mode == FileConfigModeEnum.Full || mode == FileConfigModeEnum.Server)
            {
                BaseDirectory = XmlHelper.LoadElementString(fileNode, "BaseDirectory", BaseDirectory);

                if (version > 1)
                {
                    DriveUserName = XmlHelper.LoadElementString(fileNode, "DriveUserName", DriveUserName);
                    DrivePassword = Crypt
                        .Decrypt(XmlHelper.LoadElementString(fileNode, "DrivePassword"));
                }

                BackupDirectory = XmlHelper.LoadElementString(fileNode, "BackupDirectory", BackupDirectory);

                maxSubdirs = XmlHelper.LoadElementInt(fileNode, "MaxSubDirs", maxSubdirs);

                // Before version 7 the organization is stored by enum name and parsed with
                // Enum.Parse, which throws for a name that matches no member; from version 7 it is
                // the integer that SaveToXmlInternal writes.
                if (version < 7)
                {
                    string s =
                        XmlHelper.LoadElementString(fileNode, "SubDirOrganization", SubDirOrg.ToString());
                    SubDirOrg = (SubdirectoryOrganization) Enum.Parse(typeof (SubdirectoryOrganization),
                        s);
                }
                else
                {
                    SubDirOrg =
                        (SubdirectoryOrganization) XmlHelper.LoadElementInt(fileNode,
                            "SubDirOrganization", (int) SubDirOrg);
                }

                // Calendar settings are read from version 8 on; for older versions startOfDay,
                // firstDayOfWeek and weekRule keep their current values.
                if (version > 7)
                {
                    // Unlike its neighbours, StartOfDay is loaded with 0.0 as its default rather
                    // than the current offset.
                    startOfDay =
                        TimeSpan.FromMinutes(XmlHelper.LoadElementDouble(fileNode, "StartOfDay", 0.0));
                    firstDayOfWeek =
                        (DayOfWeek)
                            XmlHelper.LoadElementInt(fileNode, "FirstDayOfWeek", (int) firstDayOfWeek);
                    weekRule =
                        (CalendarWeekRule) XmlHelper.LoadElementInt(fileNode, "WeekRule", (int) weekRule);
                }

                // SplitSubdirs and ResetFileIndexOnNewDir are read only from version 10 on.
                if (version > 9)
                {
                    splitSubdirs = XmlHelper.LoadElementBool(fileNode, "SplitSubdirs", splitSubdirs);
                    resetFileIndexOnNewDir = XmlHelper.LoadElementBool(fileNode, "ResetFileIndexOnNewDir",
                        resetFileIndexOnNewDir);
                }

                // Read for every version, with no version check.
                Use4NumberYears = XmlHelper.LoadElementBool(fileNode, "Use4NumberYears", Use4NumberYears);
            }

            if (mode == FileConfigModeEnum.Full)
            {
                minFreespace = XmlHelper.LoadElementInt(fileNode, "MinimumFreeSpace", minFreespace);
                keepMinFiles = XmlHelper.LoadElementBool(fileNode, "KeepMinimumFiles", keepMinFiles);
                MinFiles = XmlHelper.LoadElementInt(fileNode, "MinimumNumberOfFiles", MinFiles);

                PostProcCmd = XmlHelper.LoadElementString(fileNode, "PostProcessingCommand", PostProcCmd);

                TechnoFileNameAtStart = XmlHelper.LoadElementBool(fileNode, "TechnoFileNameAtStart",
                    TechnoFileNameAtStart);
                InfoFieldsAtStart = XmlHelper.LoadElementBool(fileNode, "InfoFieldsAtStart", InfoFieldsAtStart);
                ReuseInfoFields = XmlHelper.LoadElementBool(fileNode, "ReuseInfoFields", ReuseInfoFields);

                // Without an InfoFields element the existing list is left as it is; with one, each
                // child node's inner text becomes one entry, including an empty string for an
                // empty element.
                XmlNode infoFieldsNode = fileNode["InfoFields"];
                if (infoFieldsNode != null)
                {
                    // Loaded info fields replace the ones already in the list.
                    InfoFields.Clear();
                    foreach (XmlNode infoNode in infoFieldsNode.ChildNodes)
                    {
                        InfoFields.Add(infoNode.InnerText);
                    }
                }

                // UseSystemTime is read only from version 6 on.
                if (version > 5)
                {
                    useSystemTime = XmlHelper.LoadElementBool(fileNode, "UseSystemTime", useSystemTime);
                }

                // Quota and AutoCleanup are read for every version in Full mode.
                Quota = XmlHelper.LoadElementInt(fileNode, "Quota", Quota);

                AutoCleanup = XmlHelper.LoadElementBool(fileNode, "AutoCleanup", AutoCleanup);
                // Versions before 10 kept only a UseDiskQuota flag: true or missing means Quota,
                // false means MinFreeSpace. MaxFiles is then left at its current value.
                if (version > 9)
                {
                    CleanupMode = (CleanupModeEnum) XmlHelper.LoadElementInt(fileNode, "CleanupMode", (int) CleanupMode);
                    maxFiles = XmlHelper.LoadElementInt(fileNode, "MaxFiles", maxFiles);
                }
                else
                {
                    CleanupMode = XmlHelper.LoadElementBool(fileNode, "UseDiskQuota", true)
                        ? CleanupModeEnum.Quota
                        : CleanupModeEnum.MinFreeSpace;
                }
            }
        }
    }
}

/*
 * Holds the settings of one QDR level: its measuring locations, shear signals, product and
 * entry-product file configurations, entry coil storage, cut, length and jitter limits, overlap
 * handling and debug logging. The constructor fills in defaults, including two measuring
 * locations. LoadFromXml builds a fresh instance on those defaults and overwrites each value whose
 * element it finds, so a missing element keeps its default. SaveToXml writes the element names
 * that LoadFromXml reads back. IsSame compares two instances setting by setting, including their
 * file configurations and measuring locations. Several setters clamp their input, and these clamps
 * also apply to values read from XML.
 */
using System;
using System.Collections;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    /// <summary>
    /// Configuration of one QDR level (Coil, Line, Plant) according to Coil Quality Guard.
    /// </summary>
    [Serializable]
    public class QdrLevelConfiguration
    {
        private bool active;
        private bool locked;
        /// <summary>
        /// Lives only in memory: SaveToXml does not write it and IsSame does not compare it, so
        /// reloading or comparing levels ignores it.
        /// </summary>
        private bool tempDisabled;
        private string name;
        private float minEcLength;
        /// <summary>
        /// Holds MLConfiguration objects, or MLOffsetConfiguration and MLPreWelderConfiguration
        /// after loading. The Locked setter, SaveToXml and IsSame cast every element to
        /// MLConfiguration, so any other element type would throw an InvalidCastException there.
        /// </summary>
        private ArrayList mls;
        private string ecBaseDirectory;
        private int ecDaysToKeep;
        private int ecQuota;
        private SignalId shear1Signal;
        private bool shear2Active;
        private SignalId shear2Signal;
        private int shear2ML;    // index of the ML where shear2Signal applies
        private ArchiverFileConfiguration fileConfig;
        private bool entryProductFilesActive; // active or not
        private ArchiverFileConfiguration entryProductFileConfig;
        private bool cutWhenIdle;
        private TimeSpan cutIdleTime;
        private bool cutOnlyWhenSynchronized;
        private float productFileMinLength;
        /// <summary>
        /// The sign carries the on/off state. A positive span means line stop is enabled. A zero or
        /// negative span means disabled, and a negative span keeps its magnitude for when it is
        /// switched on again (see IsLineStopEnabled).
        /// </summary>
        private TimeSpan lineStopTime;
        private float maxLengthDiff;
        private float jitterWarningLevel;
        private float jitterErrorLevel;
        // settings for overlap handling
        private int maxEntryCoils; // this value can contain the negative number of coils (save some bits for state)
        private int maxEntryCoilsKeepOld;
        // DEBUG
        private bool debugMode;   // switches on extended logging
        /// <summary>
        /// Kept within 2 to 1000 by the MaxNrLogFiles setter.
        /// </summary>
        private int maxNrLogFiles;

        /// <summary>
        /// Determines if this QDR level is active or not.
        /// </summary>
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
            }
        }

        /// <summary>
        /// Determines if this QDR level can be deleted or not (Coil level cannot be deleted).
        /// </summary>
        public bool Locked
        {
            get
            {
                return locked;
            }
            set
            {
                locked = value;
                // Pushes the new lock state onto every measuring location currently in the list.
                // Locations added later keep their own state until Locked is set again.
                foreach (MLConfiguration mlConfig in mls)
                    mlConfig.Locked = locked;
            }
        }

        /// <summary>
        /// Gets or sets the name of this QDR level (Coil, Line, Plant).
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public SignalId Shear1Signal
        {
            get
            {
                return shear1Signal;
            }
            set
            {
                shear1Signal = value;
            }
        }

        public bool Shear2Active
        {
            set
            {
                shear2Active = value;
            }
            get
            {
                return shear2Active;
            }
        }

        public SignalId Shear2Signal
        {
            set
            {
                shear2Signal = value;
            }
            get
            {
                return shear2Signal;
            }
        }

        public int Shear2ML
        {
            set
            {
                shear2ML = value;
            }
            get
            {
                return shear2ML;
            }
        }

        /// <summary>
        /// Gest the collection of all morasurement locations of this QDR level.
        /// </summary>
        public ArrayList MLs
        {
            get
            {
                // Returns the live list, not a copy, so callers that add or remove entries change
                // this level directly. LoadFromXml relies on this to replace the default
                // locations.
                return mls;
            }
        }

        /// <summary>
        /// Gets or sets the file configuration.
        /// </summary>
        public ArchiverFileConfiguration FileConfig
        {
            get
            {
                return fileConfig;
            }
            set
            {
                fileConfig = value;
            }
        }

        /// <summary>
        /// Determines if entry product files are active or not.
        /// </summary>
        public bool EntryProductFilesActive
        {
            get
            {
                return entryProductFilesActive;
            }
            set
            {
                entryProductFilesActive = value;
            }
        }

        /// <summary>
        /// Gets or sets he file configuration for the entry product files.
        /// </summary>
        public ArchiverFileConfiguration EntryProductFileConfig
        {
            get
            {
                return entryProductFileConfig;
            }
            set
            {
                entryProductFileConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the base directory of the entry coil folders.
        /// </summary>
        public string ECBaseDirectory
        {
            get
            {
                return ecBaseDirectory;
            }
            set
            {
                ecBaseDirectory = value;
            }
        }

        /// <summary>
        /// Gets or sets the number how long entry coil products a kept in the entry coil folder.
        /// </summary>
        public int ECDaysToKeep
        {
            get
            {
                return ecDaysToKeep;
            }
            set
            {
                ecDaysToKeep = value;
            }
        }

        /// <summary>
        /// Gets or sets the quota of entry coil products that cannot be exceeded.
        /// </summary>
        public int ECQuota
        {
            get
            {
                return ecQuota;
            }
            set
            {
                ecQuota = value;
            }
        }

        /// <summary>
        /// Determines if this QDR level is temporary disabled or not (.INM file was opened on disk).
        /// Note: This value is not saved in server.xml (of coursely).
        /// </summary>
        public bool TempDisabled
        {
            get
            {
                return tempDisabled;
            }
            set
            {
                tempDisabled = value;
            }
        }

        public bool CutWhenIdle
        {
            get
            {
                return cutWhenIdle;
            }
            set
            {
                cutWhenIdle = value;
            }
        }

        public TimeSpan CutIdleTime
        {
            get
            {
                return cutIdleTime;
            }
            set
            {
                cutIdleTime = value;
            }
        }

        public float ProductFileMinLength
        {
            get
            {
                return productFileMinLength;
            }
            set
            {
                // Unlike the neighbouring length settings, this setter has no lower bound, so the
                // negative default is stored as it is.
                productFileMinLength = value;
            }
        }

        public float MinEcLength
        {
            get
            {
                return minEcLength;
            }
            set
            {
                // Values below 1 are raised to 1: for example, 0.3 becomes 1 while 7.5 stays 7.5.
                // MaxLengthDiff and JitterErrorLevel use the same floor.
                minEcLength = Math.Max(1F, value);
            }
        }

        public float MaxLengthDiff
        {
            get
            {
                return maxLengthDiff;
            }
            set
            {
                maxLengthDiff = Math.Max(1F, value);
            }
        }

        public float JitterWarningLevel
        {
            get
            {
                return jitterWarningLevel;
            }
            set
            {
                // The floor here is 0.1 rather than 1: 0.05 becomes 0.1, while the default 0.5
                // passes unchanged.
                jitterWarningLevel = Math.Max(0.1F, value);
            }
        }

        public float JitterErrorLevel
        {
            get
            {
                return jitterErrorLevel;
            }
            set
            {
                jitterErrorLevel = Math.Max(1F, value);
            }

        }

        public bool CutOnlyWhenSynchronized
        {
            get
            {
                return cutOnlyWhenSynchronized;
            }
            set
            {
                cutOnlyWhenSynchronized = value;
            }

        }

        public bool DebugMode
        {
            get
            {
                return debugMode;
            }
            set
            {
                debugMode = value;
            }

        }

        public int MaxNrLogFiles
        {
            get
            {
                return maxNrLogFiles;
            }
            set
            {
                // Clamped to the range 2 to 1000: 1 becomes 2, 5000 becomes 1000 and 15 stays 15.
                maxNrLogFiles = Math.Max(2, Math.Min(1000, value));
            }

        }

        public bool IsLineStopEnabled
        {
            get
            {
                // Only a strictly positive span counts as enabled; zero and negative spans both
                // read as disabled.
                return lineStopTime.Ticks > 0;
            }
            set
            {
                // Negates the span only when its sign disagrees with the requested state, so the
                // magnitude is kept. The default of -50 minutes becomes +50 minutes when enabled
                // and returns to -50 when disabled. A zero span stays zero and so cannot be
                // enabled this way.
                if (value && lineStopTime.Ticks < 0 || !value && lineStopTime.Ticks > 0)
                    lineStopTime = lineStopTime.Negate();
            }
        }

        public TimeSpan LineStopTime
        {
            get
            {
                return lineStopTime;
            }
            set
            {
                // Whatever is set here also decides IsLineStopEnabled through its sign.
                lineStopTime = value;     // can also be negative
            }
        }

        public int MaxEntryCoils
        {
            get
            {
                // Stored, saved and compared with its sign unchanged; nothing in this class
                // interprets the value.
                return maxEntryCoils;
            }
            set
            {
                maxEntryCoils = value;
            }
        }

        public int MaxEntryCoilsKeepOld
        {
            get
            {
                return maxEntryCoilsKeepOld;
            }
            set
            {
                maxEntryCoilsKeepOld = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// Sets default values and creates measuring locations.
        /// </summary>
        public QdrLevelConfiguration()
        {
            name = "QDR";
            active = true;
            locked = false;
            tempDisabled = false;
            minEcLength = 5.0F;
            shear1Signal = SignalId.Unassigned;
            shear2Signal = SignalId.Unassigned;
            shear2ML = -1;
            shear2Active = false;
            // Product files reuse the technology file name and info fields instead of taking them
            // at file start, and are named by technology. LoadFromXml forces ReuseTechnoFileName
            // back to true after reading.
            fileConfig = new ArchiverFileConfiguration(0);
            fileConfig.TechnoFileNameAtStart = false;
            fileConfig.ReuseTechnoFileName = true;
            fileConfig.InfoFieldsAtStart = false;
            fileConfig.ReuseInfoFields = true;
            fileConfig.FileNaming = FileNamingEnum.Techno;
            entryProductFilesActive = false;
            entryProductFileConfig = new ArchiverFileConfiguration(0);
            // Appends an Entry subfolder to the base directory of the fresh file configuration,
            // and points the backup directory at that same folder.
            entryProductFileConfig.BaseDirectory += @"\Entry";
            entryProductFileConfig.BackupDirectory = entryProductFileConfig.BaseDirectory;
            entryProductFileConfig.TechnoFileNameAtStart = false;
            entryProductFileConfig.ReuseTechnoFileName = true;
            entryProductFileConfig.InfoFieldsAtStart = false;
            entryProductFileConfig.ReuseInfoFields = true;
            // Must run after fileConfig is created, because the entry coil folder is placed under
            // its base directory as EntryCoils.
            ecBaseDirectory = System.IO.Path.Combine(fileConfig.BaseDirectory, "EntryCoils");
            ecDaysToKeep = 3;
            ecQuota = 5000;
            cutWhenIdle = true;
            cutIdleTime = TimeSpan.FromHours(6);
            cutOnlyWhenSynchronized = true;
            productFileMinLength = -2F;
            // Negative, so line stop starts disabled, with a 50-minute span ready for
            // IsLineStopEnabled to switch on.
            lineStopTime = TimeSpan.FromMinutes(-50);
            // Two default measuring locations, constructed with 0 and 1. LoadFromXml clears them
            // before adding the saved ones.
            mls = new ArrayList();
            mls.Add(new MLConfiguration(0));
            mls.Add(new MLConfiguration(1));
            maxLengthDiff = 10.0F;
            jitterWarningLevel = 0.5F;
            jitterErrorLevel = 10F;
            maxEntryCoils = -30;
            maxEntryCoilsKeepOld = 0;
            debugMode = false;
            maxNrLogFiles = 15;
        }

        /// <summary>
        /// Writes one QdrLevelConfiguration element. Booleans become 1 or 0, and floats and
        /// CutIdleTime use XmlHelper.numberFormat. bFull is passed to each measuring location and
        /// to both file configurations. TempDisabled is not written.
        /// </summary>
        public void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            xmlOut.WriteStartElement("QdrLevelConfiguration");
            xmlOut.WriteAttributeString("Name", name);
            xmlOut.WriteElementString("Active", active ? "1" : "0");
            xmlOut.WriteElementString("Locked", locked ? "1" : "0");
            // LoadFromXml does not read the Count attribute; it walks the child elements instead.
            xmlOut.WriteStartElement("MeasuringLocations");
            xmlOut.WriteAttributeString("Count", mls.Count.ToString());
            foreach (MLConfiguration mlConfig in mls)
                mlConfig.SaveToXml(xmlOut, bFull);
            xmlOut.WriteEndElement();
            xmlOut.WriteElementString("ECBaseDirectory", ecBaseDirectory);
            xmlOut.WriteElementString("ECDaysToKeep", ecDaysToKeep.ToString());
            xmlOut.WriteElementString("ECQuota", ecQuota.ToString());
            xmlOut.WriteElementString("Shear1Signal", shear1Signal.ToString());
            xmlOut.WriteElementString("Shear2Active", shear2Active ? "1" : "0");
            xmlOut.WriteElementString("Shear2Signal", shear2Signal.ToString());
            xmlOut.WriteElementString("Shear2ML", shear2ML.ToString());
            fileConfig.SaveToXml(xmlOut, "FileConfiguration", bFull, FileConfigModeEnum.Full);
            xmlOut.WriteElementString("CutWhenIdle", cutWhenIdle ? "1" : "0");
            // Stored in hours, so the 6-hour default is written as 6, and LoadFromXml converts it
            // back with TimeSpan.FromHours.
            xmlOut.WriteElementString("CutIdleTime", cutIdleTime.TotalHours.ToString(XmlHelper.numberFormat));
            xmlOut.WriteElementString("CutOnlyWhenSynchronized", cutOnlyWhenSynchronized ? "1" : "0");
            xmlOut.WriteElementString("ProductFileMinLength", productFileMinLength.ToString(XmlHelper.numberFormat));
            xmlOut.WriteElementString("MinEcLength", minEcLength.ToString(XmlHelper.numberFormat));
            xmlOut.WriteElementString("MaxLengthDiff", MaxLengthDiff.ToString(XmlHelper.numberFormat));
            xmlOut.WriteElementString("JitterWarningLevel", jitterWarningLevel.ToString(XmlHelper.numberFormat));
            xmlOut.WriteElementString("JitterErrorLevel", jitterErrorLevel.ToString(XmlHelper.numberFormat));
            // overlap handling
            xmlOut.WriteElementString("MaxEntryCoils", maxEntryCoils.ToString());
            xmlOut.WriteElementString("MaxEntryCoilsKeepOld", maxEntryCoilsKeepOld.ToString());
            xmlOut.WriteElementString("DebugMode", debugMode ? "1" : "0");
            xmlOut.WriteElementString("MaxNrLogFiles", maxNrLogFiles.ToString());
            xmlOut.WriteElementString("EntryProductFilesActive", entryProductFilesActive ? "1" : "0");
            entryProductFileConfig.SaveToXml(xmlOut, "EntryProductFileConfiguration", bFull, FileConfigModeEnum.Full);
            // Written as raw ticks, so the sign, and with it the line stop enabled state, survives
            // the round trip.
            xmlOut.WriteElementString("LineStopTime", LineStopTime.Ticks.ToString());
            xmlOut.WriteEndElement();
        }

        /// <summary>
        /// Builds a new level, starting from the constructor defaults and replacing each value
        /// whose element exists. The version number gates elements that older files lack.
        /// </summary>
        public static QdrLevelConfiguration LoadFromXml(ArchiverConfiguration archConfig, XmlNode qdrNode, int version)
        {
            // The caller passes the parent node; the level element itself is its
            // QdrLevelConfiguration child. If that child or its Name attribute is missing, the
            // next line throws a NullReferenceException.
            qdrNode = qdrNode["QdrLevelConfiguration"];

            // load QDR configuration
            QdrLevelConfiguration config = new QdrLevelConfiguration();
            config.Name = qdrNode.Attributes["Name"].Value;
            config.Active = XmlHelper.LoadElementBool(qdrNode, "Active", config.Active);
            // remove default ML's, and add the ML's from saved file.
            config.MLs.Clear();
            XmlNode mlConfigsNode = qdrNode["MeasuringLocations"];
            // The child element name picks the ML type, and the child's position i goes to its
            // constructor. For example, a second child named MLOffsetConfiguration becomes new
            // MLOffsetConfiguration(1).
            for (int i = 0; i < mlConfigsNode.ChildNodes.Count; i++)
            {
                MLConfiguration mlConfig;
                if (mlConfigsNode.ChildNodes[i].Name == "MLOffsetConfiguration")
                    mlConfig = new MLOffsetConfiguration(i);
                else if (mlConfigsNode.ChildNodes[i].Name == "MLPreWelderConfiguration")
                    mlConfig = new MLPreWelderConfiguration(i);
                else
                    mlConfig = new MLConfiguration(i);
                mlConfig.LoadFromXml(archConfig, mlConfigsNode.ChildNodes[i], version);
                config.MLs.Add(mlConfig);
            }
            // Set after the locations are loaded, because the Locked setter copies the state only
            // onto the measuring locations in the list at that moment.
            config.Locked = XmlHelper.LoadElementBool(qdrNode, "Locked", config.Locked);
            config.ECBaseDirectory = XmlHelper.LoadElementString(qdrNode, "ECBaseDirectory", config.ECBaseDirectory);
            config.ECDaysToKeep = XmlHelper.LoadElementInt(qdrNode, "ECDaysToKeep", config.ECDaysToKeep);
            config.ECQuota = XmlHelper.LoadElementInt(qdrNode, "ECQuota", config.ECQuota);
            config.Shear1Signal = SignalId.Parse(XmlHelper.LoadElementString(qdrNode, "Shear1Signal"));
            config.Shear2Active = XmlHelper.LoadElementBool(qdrNode, "Shear2Active", config.Shear2Active);
            config.Shear2Signal = SignalId.Parse(XmlHelper.LoadElementString(qdrNode, "Shear2Signal"));
            config.Shear2ML = XmlHelper.LoadElementInt(qdrNode, "Shear2ML", config.Shear2ML);
            config.FileConfig.LoadFromXml(qdrNode["FileConfiguration"], version, FileConfigModeEnum.Full);
            config.fileConfig.ReuseTechnoFileName = true;  // QDR level's always use fixed data flow and product file names
            // Read into the archiver configuration passed in, not into this level, and left
            // unchanged when the element is absent.
            archConfig.UnitOfLength = XmlHelper.LoadElementString(qdrNode, "UnitOfLength", archConfig.UnitOfLength);
            config.CutWhenIdle = XmlHelper.LoadElementBool(qdrNode, "CutWhenIdle", config.CutWhenIdle);
            config.CutIdleTime = TimeSpan.FromHours(XmlHelper.LoadElementDouble(qdrNode, "CutIdleTime", config.CutIdleTime.TotalHours));
            config.CutOnlyWhenSynchronized = XmlHelper.LoadElementBool(qdrNode, "CutOnlyWhenSynchronized", config.CutOnlyWhenSynchronized);
            config.ProductFileMinLength = (float)XmlHelper.LoadElementDouble(qdrNode, "ProductFileMinLength", (double)config.ProductFileMinLength);
            // These assignments go through the clamping setters, so stored values below the floors
            // are raised on load: a saved MinEcLength of 0 loads as 1.
            config.MinEcLength = (float)XmlHelper.LoadElementDouble(qdrNode, "MinEcLength", (double)config.MinEcLength);
            config.MaxLengthDiff = (float)XmlHelper.LoadElementDouble(qdrNode, "MaxLengthDiff", (double)config.MaxLengthDiff);
            config.JitterWarningLevel = (float)XmlHelper.LoadElementDouble(qdrNode, "JitterWarningLevel", (double)config.JitterWarningLevel);
            config.JitterErrorLevel = (float)XmlHelper.LoadElementDouble(qdrNode, "JitterErrorLevel", (double)config.JitterErrorLevel);
            config.MaxEntryCoils = XmlHelper.LoadElementInt(qdrNode, "MaxEntryCoils", config.MaxEntryCoils);
            config.MaxEntryCoilsKeepOld = XmlHelper.LoadElementInt(qdrNode, "MaxEntryCoilsKeepOld", config.MaxEntryCoilsKeepOld);
            config.DebugMode = XmlHelper.LoadElementBool(qdrNode, "DebugMode", config.DebugMode);
            config.MaxNrLogFiles = XmlHelper.LoadElementInt(qdrNode, "MaxNrLogFiles", config.MaxNrLogFiles);
            // Entry product files and the line stop time are read only for format versions above
            // 12. Older files keep the constructor defaults: entry product files off and line stop
            // disabled at -50 minutes.
            if (version > 12)
            {
                config.EntryProductFilesActive = XmlHelper.LoadElementBool(qdrNode, "EntryProductFilesActive", config.EntryProductFilesActive);
                config.EntryProductFileConfig.LoadFromXml(qdrNode["EntryProductFileConfiguration"], version, FileConfigModeEnum.Full);
                config.LineStopTime = XmlHelper.LoadElementTimeSpan(qdrNode, "LineStopTime", config.LineStopTime);
            }

            return config;
        }

        /// <summary>
        /// Compares the settings SaveToXml writes and returns false at the first difference;
        /// TempDisabled is left out. Floats are compared exactly, so 10.0 and 10.000001 differ.
        /// </summary>
        public bool IsSame(QdrLevelConfiguration level)
        {
            if (level == null)
                return false;

            if (this.Name != level.Name)
                return false;
            if (this.Active != level.Active)
                return false;
            if (this.Locked != level.Locked)
                return false;
            if (this.MinEcLength != level.MinEcLength)
                return false;   
            if (this.ECBaseDirectory != level.ECBaseDirectory)
                return false;
            if (this.ECDaysToKeep != level.ECDaysToKeep)
                return false;
            if (this.ECQuota != level.ECQuota)
                return false;
            if (this.Shear1Signal != level.Shear1Signal)
                return false;
            if (this.Shear2Active != level.Shear2Active)
                return false;
            if (this.Shear2Signal != level.Shear2Signal)
                return false;
            if (this.Shear2ML != level.Shear2ML)
                return false;
            if (this.CutWhenIdle != level.CutWhenIdle)
                return false;
            if (this.CutIdleTime != level.CutIdleTime)
                return false;
            if (this.CutOnlyWhenSynchronized != level.CutOnlyWhenSynchronized)
                return false;
            if (this.ProductFileMinLength != level.ProductFileMinLength)
                return false;   
            if (this.MaxLengthDiff != level.MaxLengthDiff)
                return false;   
            if (this.JitterWarningLevel != level.JitterWarningLevel)
                return false;   
            if (this.JitterErrorLevel != level.JitterErrorLevel)
                return false;
            if (this.MaxEntryCoils != level.MaxEntryCoils)
                return false;
            if (this.MaxEntryCoilsKeepOld != level.MaxEntryCoilsKeepOld)
                return false;
            if (this.DebugMode != level.DebugMode)
                return false;
            if (this.MaxNrLogFiles != level.MaxNrLogFiles)
                return false;
            if (!this.FileConfig.IsSame(level.FileConfig))
                return false;
            if (this.EntryProductFilesActive != level.EntryProductFilesActive)
                return false;
            // The entry product file configuration only counts while entry product files are
            // active. Both sides have the same flag by this point, so two inactive levels with
            // different entry configurations still compare equal.
            if (this.EntryProductFilesActive && !this.EntryProductFileConfig.IsSame(level.EntryProductFileConfig))
                return false;
            if (this.LineStopTime != level.LineStopTime)
                return false;
            // Locations are matched by position, so the same locations in a different order make
            // the levels differ.
            if (this.mls.Count != level.MLs.Count)
                return false;
            for (int i = 0; i < this.mls.Count; i++)
            {
                MLConfiguration ml = (MLConfiguration)this.mls[i];
                MLConfiguration mlLevel = (MLConfiguration)level.MLs[i];
                if (!ml.IsSame(mlLevel))
                    return false;
            }
            return true;
        }

        public override string ToString()
        {
            // The text form is only the level name, for example QDR for a default-constructed
            // level.
            return name;
        }
    }
}

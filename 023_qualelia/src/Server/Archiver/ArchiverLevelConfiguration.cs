/*
 * Holds the settings of one archiver level and moves them between objects and XML: record timing,
 * start and stop triggers, the signals to archive with their profiles, file settings, and video,
 * image and text channels. A level is first built with defaults derived from its index and can be
 * seeded from an I/O configuration. LoadFromXml then overwrites fields from a saved element whose
 * encoding depends on a version number. SaveToXml writes only the newer encodings, which are tick
 * counts for times and integers for enums. IsSame compares two levels setting by setting,
 * including list contents in order.
 */
namespace qualelia.Server.Archiver
{
    using qualelia.IoConfiguration;
    using qualelia.Utility;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;

    /// <summary>
    /// The ExtensionLimit and MaxOverlappedFiles setters clamp their values, but the constructors
    /// write the backing fields directly, so those defaults bypass the clamping.
    /// </summary>
    [Serializable]
    public class ArchiverLevelConfiguration
    {
        #region Members
        protected bool active;
        protected bool locked;
        protected string name;
        /// <summary>
        /// An ordered list: IsSame compares it position by position, so the same signals in a
        /// different order count as different.
        /// </summary>
        protected List<ArchiverSignal> signals;
        protected TimeSpan maxRecordTime;
        protected TimeSpan preTriggerTime;
        protected TimeSpan postTriggerTime;
        protected TimeSpan startTriggerDeadTime;
        protected bool unconditionalStart;
        protected bool unconditionalStop;
        protected TriggerConfiguration startTrigger;
        protected TriggerConfiguration stopTrigger;
        protected TriggerHandlingMode startTriggerHandlingMode;
        /// <summary>
        /// The ExtensionLimit setter caps this at 10 but sets no lower bound, so zero or negative
        /// values are stored as given.
        /// </summary>
        protected int extensionLimit;
        /// <summary>
        /// The MaxOverlappedFiles setter keeps this between 2 and 10.
        /// </summary>
        protected int maxOverlappedFiles;
        protected ArchiverFileConfiguration fileConfig;
        protected int defaultProfileIndex;
        /// <summary>
        /// Read it through the virtual TempDisabled property, because MLConfiguration overrides the
        /// getter to hide the flag in one case.
        /// </summary>
        protected bool tempDisabled = false;
        protected int flushInterval;
        protected bool preTriggerInMemory;
        /// <summary>
        /// Only a getter exposes this list, so its contents can change only in place through the
        /// returned reference; LoadFromXml appends to it and sorts it.
        /// </summary>
        protected List<VideoTriggerChannelConfiguration> videoChannels;
        protected GlobalImageTriggerConfig imageTriggerConf;
        protected List<ArchiverTextChannel> textChannels;
        protected SignalId pauseSignal;
        protected bool storeTextValueAtStart;
        protected bool triggerAtStart;
        protected bool bAsyncFileAccess;
        #endregion

        #region Properties
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<ArchiverSignal> Signals
        {
            get { return signals; }
            set { signals = value; }
        }

        public List<ArchiverTextChannel> TextChannels
        {
            get { return textChannels; }
            set { textChannels = value; }
        }

        public TimeSpan MaxRecordTime
        {
            get { return maxRecordTime; }
            set { maxRecordTime = value; }
        }

        public TimeSpan PreTriggerTime
        {
            get { return preTriggerTime; }
            set { preTriggerTime = value; }
        }

        public TimeSpan PostTriggerTime
        {
            get { return postTriggerTime; }
            set { postTriggerTime = value; }
        }

        public TimeSpan StartTriggerDeadTime
        {

            get { return startTriggerDeadTime; }
            set { startTriggerDeadTime = value; }

        }

        public bool UnconditionalStart
        {
            get { return unconditionalStart; }
            set { unconditionalStart = value; }
        }

        public bool UnconditionalStop
        {
            get { return unconditionalStop; }
            set { unconditionalStop = value; }
        }

        public TriggerConfiguration StartTrigger
        {
            get { return startTrigger; }
            set { startTrigger = value; }
        }

        public TriggerConfiguration StopTrigger
        {
            get { return stopTrigger; }
            set { stopTrigger = value; }
        }

        public TriggerHandlingMode StartTriggerHandlingMode
        {
            get { return startTriggerHandlingMode; }
            set { startTriggerHandlingMode = value; }
        }

        public int ExtensionLimit
        {
            get { return extensionLimit; }
            // This is an upper cap only: setting 25 stores 10, and setting -1 stores -1.
            set { extensionLimit = Math.Min(value, 10); }
        }

        public ArchiverFileConfiguration FileConfig
        {
            get { return fileConfig; }
            set { fileConfig = value; }
        }

        public int MaxOverlappedFiles
        {
            get { return maxOverlappedFiles; }
            set
            {
                // Clamps into the range 2 to 10: 15 becomes 10, 0 becomes 2, and 5 stays 5.
                maxOverlappedFiles = Math.Min(value, 10);
                maxOverlappedFiles = Math.Max(2, maxOverlappedFiles);
            }
        }

        public int DefaultProfileIndex
        {
            get { return defaultProfileIndex; }
            set { defaultProfileIndex = value; }
        }

        public virtual bool TempDisabled
        {
            get { return tempDisabled; }
            set { tempDisabled = value; }
        }

        public int FlushInterval
        {
            get { return flushInterval; }
            set { flushInterval = value; }
        }

        public bool PreTriggerInMemory
        {
            get { return preTriggerInMemory; }
            set { preTriggerInMemory = value; }
        }

        public List<VideoTriggerChannelConfiguration> VideoChannels
        {
            get { return videoChannels; }
        }

        public GlobalImageTriggerConfig ImageTriggerConfiguration
        {
            get { return imageTriggerConf; }
        }

        public SignalId PauseSignal
        {
            get { return pauseSignal; }
            set { pauseSignal = value; }
        }

        public bool StoreTextValueAtStart
        {
            get { return storeTextValueAtStart; }
            set { storeTextValueAtStart = value; }
        }

        public bool TriggerAtStart
        {
            get { return triggerAtStart; }
            set { triggerAtStart = value; }
        }

        public bool AsyncFileAccess
        {
            get { return bAsyncFileAccess; }
            set { bAsyncFileAccess = value; }
        }

        #endregion

        /// <summary>
        /// Builds a level with defaults from its zero-based index. The name is a space followed by
        /// the one-based number, so index 2 gives " 3". Only index 0 gets default profile index 0;
        /// every other level gets -1. Both triggers start unconditional, and the stop trigger is
        /// set to falling edge. The file configuration is also built from the same index.
        /// </summary>
        public ArchiverLevelConfiguration(int index)
        {
            name = " " + (index + 1);
            active = true;
            locked = false;
            tempDisabled = false;
            // The 64 is only a capacity hint; the list starts empty.
            signals = new List<ArchiverSignal>(64);
            maxRecordTime = TimeSpan.FromMinutes(10);
            preTriggerTime = TimeSpan.FromSeconds(0);
            postTriggerTime = TimeSpan.FromSeconds(0);
            startTriggerDeadTime = TimeSpan.FromSeconds(0);
            unconditionalStart = true;
            unconditionalStop = true;
            startTrigger = new TriggerConfiguration();
            stopTrigger = new TriggerConfiguration();
            stopTrigger.Type = TriggerType.FallingEdge;
            startTriggerHandlingMode = TriggerHandlingMode.Ignore;
            extensionLimit = 3;
            maxOverlappedFiles = 2;
            fileConfig = new ArchiverFileConfiguration(index);
            defaultProfileIndex = index == 0 ? 0 : -1;
            // The value is stored and saved unchanged, and LoadFromXml keeps it when the
            // FlushInterval element is absent.
            flushInterval = -10;
            preTriggerInMemory = false;
            textChannels = new List<ArchiverTextChannel>();
            videoChannels = new List<VideoTriggerChannelConfiguration>(4);
            imageTriggerConf = new GlobalImageTriggerConfig();
            pauseSignal = SignalId.Unassigned;
            storeTextValueAtStart = false;
            triggerAtStart = false;
            bAsyncFileAccess = false;
        }

        /// <summary>
        /// Starts from the index defaults and then seeds from the I/O configuration; a null
        /// ioConfig returns with the defaults untouched. Only index 0 gets signals: one per valid
        /// analog or digital signal of every module, all sharing the profile that config returns
        /// for "As is". Every level, whatever its index, gets the technostring info fields.
        /// </summary>
        public ArchiverLevelConfiguration(int index, CIoConfig ioConfig, ArchiverConfiguration config)
            : this(index)
        {
            if (ioConfig == null) return;

            #region signals
            if (index == 0)
            {
                Profile profile = config.GetProfile("As is");
                //must be sure to sync it up!
                signals.Clear();
                // Modules are taken in order, with each module's analog signals added before its
                // digital ones; this fixes the list order that SaveToXml writes and IsSame
                // compares.
                foreach (CModule module in ioConfig.Modules)
                {
                    foreach (CSignal sig in module.Analog)
                    {
                        if (sig.Valid)
                            signals.Add(new ArchiverSignal(sig.Id, profile));
                    }
                    foreach (CSignal sig in module.Digital)
                    {
                        if (sig.Valid)
                            signals.Add(new ArchiverSignal(sig.Id, profile));
                    }
                }
            }
            #endregion


            #region technos
            // For each technostring template, adds one info field per section, named as template
            // name, dot, section name. For example, a template "A" with sections "X" and "Y" adds
            // "A.X" and "A.Y". Entries that are not CTechnostringConfig fail the as-cast and are
            // skipped. The fields are appended to whatever the file configuration already holds.
            for (int i = 0; i < ioConfig.TechnoConfig.Technostrings.Count; i++)
            {
                CTechnostringConfig template = ioConfig.TechnoConfig.Technostrings[i] as CTechnostringConfig;
                if (template != null)
                {
                    for (int j = 0; j < template.Sections.Count; j++)
                    {
                        CTechnostringConfig.CTechnostringSection section = (CTechnostringConfig.CTechnostringSection)template.Sections[j];
                        string info = template.Name + "." + section.Name;
                        fileConfig.InfoFields.Add(info);
                    }
                }
            }
            #endregion
        }

        #region i/o

        /// <summary>
        /// Saves the configuration to the specified XmlWriter at the current position.
        /// This only adds the Level element, without wrapping element tag.
        /// </summary>
        public virtual void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            // MLConfiguration.SaveToXml nests this element inside its own, and
            // MLConfiguration.LoadFromXml finds the child by this exact name, so the name must not
            // change.
            xmlOut.WriteStartElement("ArchiverLevelConfiguration");

            xmlOut.WriteAttributeString("Name", name);

            // Booleans are written as "1" or "0" and times as tick counts, the encodings
            // LoadFromXml expects for versions above 3.
            xmlOut.WriteElementString("Active", active ? "1" : "0");
            xmlOut.WriteElementString("Locked", locked ? "1" : "0");
            xmlOut.WriteElementString("MaximumFileTime", maxRecordTime.Ticks.ToString());
            xmlOut.WriteElementString("FlushInterval", flushInterval.ToString());
            xmlOut.WriteElementString("PauseSignal", pauseSignal.ToString());
            xmlOut.WriteElementString("StoreTextValueAtStart", storeTextValueAtStart ? "1" : "0");
            xmlOut.WriteElementString("TriggerAtStart", triggerAtStart ? "1" : "0");
            xmlOut.WriteElementString("AsyncFileAccess", bAsyncFileAccess ? "1" : "0");

            xmlOut.WriteStartElement("StartTrigger");
            xmlOut.WriteElementString("Unconditional", unconditionalStart ? "1" : "0");
            xmlOut.WriteElementString("PreTriggerTime", preTriggerTime.Ticks.ToString());
            xmlOut.WriteElementString("TriggerSignal", startTrigger.TriggerSignal.ToString());
            // Enums are written as their integer value, matching the int.Parse branch that
            // LoadFromXml takes from version 7 on.
            xmlOut.WriteElementString("TriggerType", ((int)startTrigger.Type).ToString());
            xmlOut.WriteElementString("TriggerLevel", startTrigger.Level.ToString(ArchiverConfiguration.NI));
            xmlOut.WriteElementString("ReOccurenceHandling", ((int)startTriggerHandlingMode).ToString());
            xmlOut.WriteElementString("ExtensionLimit", extensionLimit.ToString());
            xmlOut.WriteElementString("MaxOverlappedFiles", maxOverlappedFiles.ToString());
            xmlOut.WriteElementString("UsePeriodic", startTrigger.UsePeriodicTrigger ? "1" : "0");
            xmlOut.WriteElementString("PeriodicPeriod", startTrigger.PeriodicTrigger.PeriodMinutes.ToString());
            xmlOut.WriteElementString("PeriodicStartHours", startTrigger.PeriodicTrigger.StartHours.ToString());
            xmlOut.WriteElementString("PeriodicStartMinutes", startTrigger.PeriodicTrigger.StartMinutes.ToString());
            xmlOut.WriteElementString("PeriodicTriggerAtStart", startTrigger.PeriodicTrigger.TriggerAtStart ? "1" : "0");
            xmlOut.WriteElementString("PreTriggerInMemory", preTriggerInMemory ? "1" : "0");
            xmlOut.WriteElementString("StartTriggerDeadTime", startTriggerDeadTime.Ticks.ToString());
            // The trigger pool writes its own elements inside StartTrigger, after the
            // UseTriggerPool flag; LoadFromXml reads them back from the same node.
            XmlHelper.AddElement(xmlOut, "UseTriggerPool", startTrigger.UseTriggerPool);
            startTrigger.TriggerPool.SaveToXml(xmlOut);
            xmlOut.WriteEndElement();
            xmlOut.WriteStartElement("StopTrigger");
            xmlOut.WriteElementString("Unconditional", unconditionalStop ? "1" : "0");
            xmlOut.WriteElementString("PostTriggerTime", postTriggerTime.Ticks.ToString());
            xmlOut.WriteElementString("TriggerSignal", stopTrigger.TriggerSignal.ToString());
            xmlOut.WriteElementString("TriggerType", ((int)stopTrigger.Type).ToString());
            xmlOut.WriteElementString("TriggerLevel", stopTrigger.Level.ToString(ArchiverConfiguration.NI));
            xmlOut.WriteElementString("UseTechno", stopTrigger.UseTechno ? "1" : "0");
            xmlOut.WriteElementString("Technostring", stopTrigger.Technostring);
            XmlHelper.AddElement(xmlOut, "UseTriggerPool", stopTrigger.UseTriggerPool);
            stopTrigger.TriggerPool.SaveToXml(xmlOut);
            xmlOut.WriteEndElement();

            // bFull is passed through to the file configuration, which is saved in Full mode as
            // the child that LoadFromXml reads from "FileConfiguration".
            fileConfig.SaveToXml(xmlOut,"FileConfiguration", bFull, FileConfigModeEnum.Full);

            xmlOut.WriteStartElement("Signals");
            // The Count attribute is written, but LoadFromXml walks the child nodes and never
            // reads it.
            xmlOut.WriteAttributeString("Count", signals.Count.ToString());
            foreach (ArchiverSignal archSignal in signals)
            {
                xmlOut.WriteStartElement("Signal");
                xmlOut.WriteElementString("Id", archSignal.SignalId.ToString());
                // Only the profile name is stored. On load it is resolved through
                // ArchiverConfiguration.GetProfile, and signals whose profile is not found are
                // dropped.
                xmlOut.WriteElementString("Profile", archSignal.Profile.Name);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            //version 3 stuff
            xmlOut.WriteElementString("DefaultProfileIndex", defaultProfileIndex.ToString());

            xmlOut.WriteStartElement("VideoChannels");
            foreach (VideoTriggerChannelConfiguration videoChannel in videoChannels)
            {
                videoChannel.SaveToXml(xmlOut);
            }
            xmlOut.WriteEndElement();

            // The image trigger settings write their own element; LoadFromXml reads them from a
            // child named ImageTriggersServers, and only for versions above 17.
            imageTriggerConf.SaveToXml(xmlOut, bFull);

            xmlOut.WriteStartElement("TextChannels");
            foreach (ArchiverTextChannel textChannel in textChannels)
            {
                xmlOut.WriteStartElement("TextChannel");
                // Only the section name of each text channel is saved; LoadFromXml rebuilds the
                // channel from that name alone.
                xmlOut.WriteElementString("Name", textChannel.SectionName);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            xmlOut.WriteEndElement(); //end ArchiverLevelConfiguration
        }

        /// <summary>
        /// Overwrites this level from levelNode, with version choosing the encoding. Times are tick
        /// counts above version 3 and TimeSpan text up to 3. Enums are integers from version 7 and
        /// names before it. Periodic trigger settings exist above 8, video channels above 10, text
        /// channels above 11 and image triggers above 17. Most missing elements keep the current
        /// value, so the constructor defaults survive. Signals, video channels and text channels
        /// are appended to the existing lists rather than replacing them.
        /// </summary>
        public virtual void LoadFromXml(ArchiverConfiguration archConfig, XmlNode levelNode, int version)
        {
            string lal;

            XmlAttribute nameAttribute = levelNode.Attributes["Name"];
            // A missing Name attribute gives an empty name; it does not keep the constructor
            // default.
            if (nameAttribute != null)
                Name = nameAttribute.Value;
            else
                Name = "";
            Active = XmlHelper.LoadElementBool(levelNode, "Active", true);
            Locked = XmlHelper.LoadElementBool(levelNode, "Locked", false);

            // An empty string means the element is absent, and MaxRecordTime is left unchanged.
            // For example, version 5 with "6000000000" gives 10 minutes from ticks, and version 3
            // with "00:10:00" gives the same 10 minutes through TimeSpan.Parse.
            lal = XmlHelper.LoadElementString(levelNode, "MaximumFileTime", "");
            if (lal.Length > 0)
            {
                if (version > 3)
                    MaxRecordTime = new TimeSpan(long.Parse(lal));
                else
                    MaxRecordTime = TimeSpan.Parse(lal);
            }

            // Written to the field, with the current value as the fallback, so a missing element
            // keeps -10 from the constructor.
            flushInterval = XmlHelper.LoadElementInt(levelNode, "FlushInterval", flushInterval);

            pauseSignal = SignalId.Parse(XmlHelper.LoadElementString(levelNode, "PauseSignal", pauseSignal.ToString()));
            storeTextValueAtStart = XmlHelper.LoadElementBool(levelNode, "StoreTextValueAtStart", storeTextValueAtStart);
            bAsyncFileAccess = XmlHelper.LoadElementBool(levelNode, "AsyncFileAccess", bAsyncFileAccess);
            XmlNode startNode = levelNode["StartTrigger"];
            // A missing Unconditional element gives true, not the current value.
            unconditionalStart = XmlHelper.LoadElementBool(startNode, "Unconditional", true);
            lal = XmlHelper.LoadElementString(startNode, "PreTriggerTime", "");
            if (lal.Length > 0)
            {
                if (version > 3)
                    PreTriggerTime = new TimeSpan(long.Parse(lal));
                else
                    PreTriggerTime = TimeSpan.Parse(lal);
            }
            lal = XmlHelper.LoadElementString(startNode, "TriggerSignal");
            if (lal.Length > 0)
                startTrigger.TriggerSignal = SignalId.Parse(lal);
            lal = XmlHelper.LoadElementString(startNode, "TriggerType");
            if (lal.Length > 0)
            {
                // Before version 7 the type is stored by enum name and parsed with Enum.Parse;
                // from version 7 it is an integer cast to the enum.
                if (version < 7)
                    startTrigger.Type = (TriggerType)Enum.Parse(typeof(TriggerType), lal);
                else
                    startTrigger.Type = (TriggerType)int.Parse(lal);
            }
            // Up to version 3 the level goes through Double.Parse with the current culture, so a
            // non-numeric value throws FormatException. Later versions fall back to 0 when the
            // element is missing.
            if (version <= 3)
            {
                lal = XmlHelper.LoadElementString(startNode, "TriggerLevel");
                startTrigger.Level = Double.Parse(lal);
            }
            else
                startTrigger.Level = XmlHelper.LoadElementDouble(startNode, "TriggerLevel", 0);
            lal = XmlHelper.LoadElementString(startNode, "ReOccurenceHandling");
            if (lal.Length > 0)
            {
                if (version < 7)
                    startTriggerHandlingMode = (TriggerHandlingMode)Enum.Parse(typeof(TriggerHandlingMode), lal);
                else
                    startTriggerHandlingMode = (TriggerHandlingMode)int.Parse(lal);
            }
            // Loading through the properties rather than the fields applies the clamping: a stored
            // MaxOverlappedFiles of 1 loads as 2, and an ExtensionLimit of 12 loads as 10.
            ExtensionLimit = XmlHelper.LoadElementInt(startNode, "ExtensionLimit", ExtensionLimit);
            MaxOverlappedFiles = XmlHelper.LoadElementInt(startNode, "MaxOverlappedFiles", MaxOverlappedFiles);
            // Periodic settings are present only from version 9; older files keep the trigger's
            // current periodic settings.
            if (version > 8)
            {
                startTrigger.UsePeriodicTrigger = XmlHelper.LoadElementBool(startNode, "UsePeriodic", startTrigger.UsePeriodicTrigger);
                startTrigger.PeriodicTrigger.PeriodMinutes = XmlHelper.LoadElementInt(startNode, "PeriodicPeriod", startTrigger.PeriodicTrigger.PeriodMinutes);
                startTrigger.PeriodicTrigger.StartHours = XmlHelper.LoadElementInt(startNode, "PeriodicStartHours", startTrigger.PeriodicTrigger.StartHours);
                startTrigger.PeriodicTrigger.StartMinutes = XmlHelper.LoadElementInt(startNode, "PeriodicStartMinutes", startTrigger.PeriodicTrigger.StartMinutes);
                startTrigger.PeriodicTrigger.TriggerAtStart = XmlHelper.LoadElementBool(startNode, "PeriodicTriggerAtStart", startTrigger.PeriodicTrigger.TriggerAtStart);
            }

            // A missing element gives false rather than the current value.
            PreTriggerInMemory = XmlHelper.LoadElementBool(startNode, "PreTriggerInMemory",false);

            StartTriggerDeadTime = XmlHelper.LoadElementTimeSpan(startNode, "StartTriggerDeadTime", StartTriggerDeadTime);

            //triggerpool
            startTrigger.UseTriggerPool = XmlHelper.LoadElementBool(startNode, "UseTriggerPool", startTrigger.UseTriggerPool);
            // The start trigger pool reads its own elements from the StartTrigger node, using the
            // same version.
            startTrigger.TriggerPool.LoadFromXml(startNode, version);
            
            // This must come after the periodic settings above. When the file has no
            // TriggerAtStart element, the value is derived from them: UsePeriodic 1 with
            // PeriodicTriggerAtStart 1 gives true, and anything else gives false. When the element
            // is present, its value wins.
            triggerAtStart = startTrigger.UsePeriodicTrigger && startTrigger.PeriodicTrigger.TriggerAtStart;
            triggerAtStart = XmlHelper.LoadElementBool(levelNode, "TriggerAtStart", triggerAtStart);

            XmlNode stopNode = levelNode["StopTrigger"];
            unconditionalStop = XmlHelper.LoadElementBool(stopNode, "Unconditional", true);
            lal = XmlHelper.LoadElementString(stopNode, "PostTriggerTime");
            if (lal.Length > 0)
            {
                if (version > 3)
                    PostTriggerTime = new TimeSpan(long.Parse(lal));
                else
                    PostTriggerTime = TimeSpan.Parse(lal);
            }
            lal = XmlHelper.LoadElementString(stopNode, "TriggerSignal");
            if (lal.Length > 0)
                stopTrigger.TriggerSignal = SignalId.Parse(lal);
            lal = XmlHelper.LoadElementString(stopNode, "TriggerType");
            if (lal.Length > 0)
            {
                if (version < 7)
                    stopTrigger.Type = (TriggerType)Enum.Parse(typeof(TriggerType), lal);
                else
                    stopTrigger.Type = (TriggerType)int.Parse(lal);
            }
            if (version <= 3)
            {
                lal = XmlHelper.LoadElementString(stopNode, "TriggerLevel");
                stopTrigger.Level = Double.Parse(lal);
            }
            else
                stopTrigger.Level = XmlHelper.LoadElementDouble(stopNode, "TriggerLevel", 0);
            // UseTechno defaults to false, and Technostring is read with no default of its own.
            stopTrigger.UseTechno = XmlHelper.LoadElementBool(stopNode, "UseTechno", false);
            stopTrigger.Technostring = XmlHelper.LoadElementString(stopNode, "Technostring");

            //triggerpool
            stopTrigger.UseTriggerPool = XmlHelper.LoadElementBool(stopNode, "UseTriggerPool", stopTrigger.UseTriggerPool);
            stopTrigger.TriggerPool.LoadFromXml(stopNode, version);

            // The file configuration reads its own child element in Full mode, mirroring
            // SaveToXml.
            FileConfig.LoadFromXml(levelNode["FileConfiguration"], version, FileConfigModeEnum.Full);

            // Records the ids already added from this node, keyed by the id's text, so a repeated
            // id keeps only its first entry: ids A, B, A yield A, B. Signals that were already in
            // the list before this call are not in the table.
            Hashtable h = new Hashtable();
            XmlNode signalsNode = levelNode["Signals"];
            foreach (XmlNode node in signalsNode.ChildNodes)
            {
                SignalId id = SignalId.Parse(XmlHelper.LoadElementString(node, "Id"));
                lal = XmlHelper.LoadElementString(node, "Profile");
                Profile profile = archConfig.GetProfile(lal);
                // A signal whose profile name is not found in archConfig is skipped entirely.
                if (profile != null)
                {
                    string s = id.ToString();
                    if (h[s] == null)
                    {
                        ArchiverSignal signal = new ArchiverSignal(id, profile);
                        signals.Add(signal);
                        h.Add(s, signal);
                    }
                }
            }

            //version 3 stuff
            if (version > 2)
            {
                // From version 3 on, a missing element gives -1; older files keep the index-based
                // constructor value.
                defaultProfileIndex = XmlHelper.LoadElementInt(levelNode, "DefaultProfileIndex", -1);
            }

            //version 11 stuff
            if (version > 10)
            {
                XmlNode videoChannelsNode = levelNode["VideoChannels"];
                if (videoChannelsNode != null)
                {
                    foreach (XmlNode node in videoChannelsNode.ChildNodes)
                    {
                        VideoTriggerChannelConfiguration videoChannel = new VideoTriggerChannelConfiguration();
                        videoChannel.LoadFromXml(node, version);
                        videoChannels.Add(videoChannel);
                    }
                    // Sorting after the load puts the channels in their comparison order, which
                    // the positional comparison in IsSame relies on.
                    videoChannels.Sort();
                }
            }

            //version 18 stuff
            if (version > 17)
            {
                imageTriggerConf.LoadFromXml(levelNode["ImageTriggersServers"], version);
            }

            //version 12 stuff
            if (version > 11)
            {
                XmlNode textChannelsNode = levelNode["TextChannels"];
                if (textChannelsNode != null)
                {
                    foreach (XmlNode node in textChannelsNode.ChildNodes)
                    {
                        // Entries whose Name is missing or empty are skipped.
                        string sName = XmlHelper.LoadElementString(node, "Name", null);
                        if (!string.IsNullOrEmpty(sName))
                        {
                            textChannels.Add(new ArchiverTextChannel(sName));
                        }

                    }
                    textChannels.Sort();
                }
            }
        }

        /// <summary>
        /// Returns true only when every compared setting matches, and false for null. Signals are
        /// compared by id and profile name in list order. Triggers, file and image configuration
        /// are compared through their own IsSame. Video and text channels are compared by count and
        /// then by position. TempDisabled is not among the compared values.
        /// </summary>
        public virtual bool IsSame(ArchiverLevelConfiguration level)
        {
            if (level == null)
                return false;
            //signals and profiles
            if (Signals.Count != level.Signals.Count)
                return false;
            for (int i = 0; i < Signals.Count; i++)
            {
                ArchiverSignal sign1 = Signals[i];
                ArchiverSignal sign2 = level.Signals[i];
                if (sign1.SignalId != sign2.SignalId)
                    return false;
                // Profiles are compared by name only, so two separate Profile objects with the
                // same name count as equal.
                if (sign1.Profile.Name != sign2.Profile.Name)
                    return false;
            }

           if (Name != level.Name)
                return false;
            if (Active != level.Active)
                return false;
            if (Locked != level.Locked)
                return false;
            if (FlushInterval != level.FlushInterval)
                return false;
            if (MaxRecordTime != level.MaxRecordTime)
                return false;
            if (PreTriggerTime != level.PreTriggerTime)
                return false;
            if (PostTriggerTime != level.PostTriggerTime)
                return false;
            if (StartTriggerDeadTime != level.StartTriggerDeadTime)
                return false;
            if (UnconditionalStart != level.UnconditionalStart)
                return false;
            if (UnconditionalStop != level.UnconditionalStop)
                return false;
            if (!StartTrigger.IsSame(level.StartTrigger))
                return false;
            if (StartTriggerHandlingMode != level.StartTriggerHandlingMode)
                return false;
            if (!StopTrigger.IsSame(level.StopTrigger))
                return false;
            if (ExtensionLimit != level.ExtensionLimit)
                return false;
            if (MaxOverlappedFiles != level.MaxOverlappedFiles)
                return false;
            if (!FileConfig.IsSame(level.FileConfig))
                return false;
            if (DefaultProfileIndex != level.DefaultProfileIndex)
                return false;
            if (PreTriggerInMemory != level.PreTriggerInMemory)
                return false;
            if (PauseSignal != level.PauseSignal)
                return false;
            if (StoreTextValueAtStart != level.StoreTextValueAtStart)
                return false;
            if (TriggerAtStart != level.TriggerAtStart)
                return false;
            if (AsyncFileAccess != level.AsyncFileAccess)
                return false;
            if (VideoChannels.Count != level.VideoChannels.Count)
                return false;
            for (int i = 0; i < VideoChannels.Count; i++)
                if (!VideoChannels[i].IsSame(level.VideoChannels[i]))
                    return false;
            if (!ImageTriggerConfiguration.IsSame(level.ImageTriggerConfiguration))
                return false;
            
            if (TextChannels.Count != level.TextChannels.Count) return false;
            for (int i = 0; i < TextChannels.Count; i++)
                if (!TextChannels[i].IsSame(level.TextChannels[i]))
                    return false;


            return true;
        }

        #endregion

        public override string ToString()
        {
            return name;
        }

        public int SignalCount
        {
            // Counts text channels together with archived signals: 10 signals and 2 text channels
            // give 12.
            get { return signals.Count + textChannels.Count; }
        }

    }
}

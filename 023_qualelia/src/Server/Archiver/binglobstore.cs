/*
 * Holds archiver configuration that can be written to XML, read back and compared. It covers a
 * time-data archiver level (signals, text channels and a default profile index), a set of
 * image-trigger servers keyed by module number, and event args that carry a conflict object and a
 * timeout. Each server has camera settings and trigger channels. Every trigger's file
 * configuration is rebuilt from the server's file configuration and its camera's settings by
 * UpdateTriggerFileConfigs, which runs before triggers are saved and after they are loaded. Server
 * and trigger lists are sorted after loading, so IsSame can compare them position by position.
 */
using qualelia.Utility;
using System;
using System.Collections.Generic;
using System.Xml;

namespace qualelia.Server.Archiver
{
    /// <summary>
    /// Event arguments that only store the two values given to the constructor, unchanged.
    /// </summary>
    public class HDConflictEventArgs : EventArgs
    {
        public object ConflictList;
        public int SecTimeout;

        public HDConflictEventArgs(object conflictList, int secTimeout)
        {
            ConflictList = conflictList;
            SecTimeout = secTimeout;
        }
    }

    [Serializable]
    public class HDTimeDataArchiverLevelConfiguration : HDArchiverLevelConfiguration
    {
        /// <summary>
        /// IsSame compares signals index by index, so the same signals in a different order count
        /// as a different configuration.
        /// </summary>
        public List<ArchiverSignal> Signals;
        /// <summary>
        /// Sorted after loading so that the index-by-index comparison in IsSame does not depend on
        /// the order in the XML.
        /// </summary>
        public List<ArchiverTextChannel> TextChannels;
        /// <summary>
        /// -1 is the default, and LoadFromXml keeps the current value when the element is missing.
        /// </summary>
        public int DefaultProfileIndex;
         
        public HDTimeDataArchiverLevelConfiguration()
            : base()
        {
            Signals = new List<ArchiverSignal>();
            TextChannels = new List<ArchiverTextChannel>();
            DefaultProfileIndex = -1;
        }


        public override DataStoreType StoreType
        {
            get
            {
                return DataStoreType.HdTime;
            }
        }
 
        /// <summary>
        /// Writes the base settings and signals, then a TextChannels element with one TextChannel
        /// child per channel holding only its name, then DefaultProfileIndex.
        /// </summary>
        public override void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            base.SaveToXml(xmlOut, bFull);
            HDArchiverLevelConfiguration.SaveSignalsToXml(xmlOut, Signals);

            xmlOut.WriteStartElement("TextChannels");
            foreach (var channel in TextChannels)
            {
                xmlOut.WriteStartElement("TextChannel");

                xmlOut.WriteElementString("Name", channel.SectionName);

                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            XmlHelper.AddElement(xmlOut, "DefaultProfileIndex", DefaultProfileIndex);
        }

        /// <summary>
        /// Channels whose Name is missing or empty are skipped. The others are appended to the
        /// existing list, which is then sorted using ArchiverTextChannel's own ordering.
        /// </summary>
        public override void LoadFromXml(ArchiverConfiguration archConfig, XmlNode levelNode, int version)
        {
            base.LoadFromXml(archConfig, levelNode, version);
            HDArchiverLevelConfiguration.LoadSignalsFromXml(levelNode, Signals, archConfig);

            XmlNode textChannels = levelNode["TextChannels"];
            if (textChannels != null)
            {
                foreach (XmlNode channel in textChannels.ChildNodes)
                {
                    string name = XmlHelper.LoadElementString(channel, "Name", null);
                    if (!String.IsNullOrEmpty(name))
                        TextChannels.Add(new ArchiverTextChannel(name));
                }
                TextChannels.Sort();
            }

            DefaultProfileIndex = XmlHelper.LoadElementInt(levelNode, "DefaultProfileIndex", DefaultProfileIndex);
        }

        /// <summary>
        /// Two levels match when the base settings match, the signals match pairwise by id and
        /// profile, the text channels match pairwise, and the default profile index is equal.
        /// </summary>
        public override bool IsSame(HDArchiverLevelConfiguration level)
        {
            if (!base.IsSame(level))
                return false;

            HDTimeDataArchiverLevelConfiguration temp = level as HDTimeDataArchiverLevelConfiguration;
            if (temp == null)
                return false;//should not happen
            if(Signals.Count != temp.Signals.Count)
                return false;
            for (int i=0; i< Signals.Count;i++)
            {
                var signal = Signals[i];
                var signal2 = temp.Signals[i];
                if (signal.SignalId != signal2.SignalId)
                    return false;
                if (signal.Profile.Name != signal2.Profile.Name)
                    return false;
                if (signal.Profile.AbsoluteTimebase != signal2.Profile.AbsoluteTimebase)
                    return false;
                // The timebase only matters for absolute profiles. AbsoluteTimebase is already
                // known to be equal here, so two non-absolute profiles with timebases 10 and 20
                // still count as the same.
                if (signal.Profile.AbsoluteTimebase && signal.Profile.Timebase != signal2.Profile.Timebase)
                    return false;
            }

            if (TextChannels.Count != temp.TextChannels.Count)
                return false;
            for (int i = 0; i < TextChannels.Count; i++)
                if (!TextChannels[i].IsSame(temp.TextChannels[i]))
                    return false;

            if (DefaultProfileIndex != temp.DefaultProfileIndex)
                return false;

            return true;
        }
    }

    /// <summary>
    /// Image-trigger servers, at most one per module number.
    /// </summary>
    [Serializable]
    public class GlobalImageTriggerConfig
    {
        /// <summary>
        /// Kept sorted by module number through ImageTriggerServerConfig.CompareTo after AddServer
        /// and LoadFromXml.
        /// </summary>
        protected List<ImageTriggerServerConfig> servers;

        public GlobalImageTriggerConfig()
        {
            servers = new List<ImageTriggerServerConfig>();
        }

        public List<ImageTriggerServerConfig> Servers { get { return servers; } }
        /// <summary>
        /// Linear search that returns the first server with this module number, or null when there
        /// is none.
        /// </summary>
        public ImageTriggerServerConfig GetServer(int moduleNr)
        {
            foreach (ImageTriggerServerConfig serv in servers)
                if (serv.ModuleNr == moduleNr)
                    return serv;

            return null;
        }
        
        /// <summary>
        /// If a server for the module already exists, it is kept and nothing is added. Otherwise a
        /// server with default settings for the module is added and the list is re-sorted.
        /// </summary>
        public void AddServer(IoConfiguration.CModule module)
        {
            bool bFound = false;
            foreach (ImageTriggerServerConfig serv in servers)
                if (serv.ModuleNr == module.ModuleNr)
                {
                    bFound = true;
                    break;
                }

            if (!bFound)
            {
                servers.Add(new ImageTriggerServerConfig(module));
                servers.Sort();
            }
        }

        /// <summary>
        /// Servers without triggers count as absent. If this config has module 3 with no triggers
        /// and the other config has no module 3, the result is still true.
        /// </summary>
        public virtual bool IsSame(GlobalImageTriggerConfig globalTriggerConfig)
        {
            if (globalTriggerConfig == null)
                return false;

            // A copy of the other config's servers, so that removing matched entries leaves only
            // servers this config lacks, without changing the other config.
            List<ImageTriggerServerConfig> toCompare = new List<ImageTriggerServerConfig>(globalTriggerConfig.Servers);

            for (int i=0; i< servers.Count; i++)
            {
                ImageTriggerServerConfig serv = servers[i];
                ImageTriggerServerConfig serv2 = globalTriggerConfig.GetServer(serv.ModuleNr);
                if (serv2 == null)
                {
                    if (serv.Triggers.Count > 0)
                        return false;
                    continue;
                }
                toCompare.Remove(serv2);
                // Two triggerless servers match even if their credentials, directories or cameras
                // differ.
                if (serv.Triggers.Count == 0 && serv2.Triggers.Count == 0)
                    continue;
                if (!serv.IsSame(serv2))
                    return false;
            }

            // A server that exists only in the other config makes the configs differ only if it
            // has triggers.
            foreach (var serv in toCompare)
                if (serv.Triggers.Count > 0)
                    return false;

            return true;
        }

        #region Save/Load
        /// <summary>
        /// Skipping triggerless servers matches IsSame, which ignores them, so a saved config and
        /// its reloaded copy still compare as the same.
        /// </summary>
        public virtual void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            xmlOut.WriteStartElement("ImageTriggersServers");
            foreach (ImageTriggerServerConfig serv in servers)
            {
                if (serv.Triggers.Count == 0)//no need to save the server if there are no triggers
                    continue;

                xmlOut.WriteStartElement("ImageTriggersServer");
                serv.SaveToXml(xmlOut, bFull);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();
        }

        /// <summary>
        /// Does nothing when the node is null or has another name. Otherwise the current servers
        /// are replaced, and every child node is read as a server.
        /// </summary>
        public virtual void LoadFromXml(XmlNode imageTriggerNode, int version)
        {
            if (imageTriggerNode == null)
                return;
            if (imageTriggerNode.Name != "ImageTriggersServers")
                return;

            servers.Clear();
            foreach (XmlNode servNode in imageTriggerNode.ChildNodes)
            {
                ImageTriggerServerConfig serv = new ImageTriggerServerConfig();
                serv.LoadFromXml(servNode, version);
                servers.Add(serv);
            }
            servers.Sort();
        }
        #endregion
    }

    /// <summary>
    /// Settings for one image-trigger server: credentials, a file configuration, camera settings
    /// and trigger channels.
    /// </summary>
    [Serializable]
    public class ImageTriggerServerConfig : IComparable<ImageTriggerServerConfig>
    {
        protected int moduleNr;
        protected string userName;
        protected string password;
        protected ArchiverFileConfiguration fileConf;
        /// <summary>
        /// The constructor creates 16 cameras with indexes 0 to 15. LoadFromXml replaces them with
        /// whatever the Cameras element holds, and a trigger's CameraIndex is used as a position in
        /// this list.
        /// </summary>
        protected List<ImageTriggerCameraConfig> cameraConfigs;
        protected List<ImageTriggerChannelConfiguration> triggers;

        public List<ImageTriggerChannelConfiguration> Triggers { get { return triggers; } }

        public ImageTriggerServerConfig() : this(null) { }
        /// <summary>
        /// Without a module, moduleNr is 0 and no camera gets a directory from a signal name. With
        /// a module, the base and backup directories end with the module name, and camera i takes
        /// the name of analog signal i as its directory when that signal exists and has a non-empty
        /// name.
        /// </summary>
        public ImageTriggerServerConfig(IoConfiguration.CModule module)
        {
            userName = "admin";
            password = "";
            fileConf = new ArchiverFileConfiguration(0);
            if (module != null)
            {
                moduleNr = module.ModuleNr;
                fileConf.BaseDirectory = fileConf.BackupDirectory = @"C:\ImageData\" + module.Name;
            }
            else
            {
                moduleNr = 0;
                fileConf.BaseDirectory = fileConf.BackupDirectory = @"C:\ImageData";
            }
            cameraConfigs = new List<ImageTriggerCameraConfig>();
            for (int i = 0; i < 16; i++)
            {
                cameraConfigs.Add(new ImageTriggerCameraConfig(i));

                if (module != null && i < module.Analog.Length)
                {
                    IoConfiguration.CSignal sig = module.Analog[i];
                    if (!String.IsNullOrEmpty(sig.Name))
                        cameraConfigs[i].Directory = sig.Name;
                }
            }

            triggers = new List<ImageTriggerChannelConfiguration>();
        }

        
        #region Properties

        public int ModuleNr
        {
            get { return moduleNr; }
            set { moduleNr = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public ArchiverFileConfiguration FileConfig
        {
            get { return fileConf; }
            set { fileConf = value; }
        }

        public List<ImageTriggerCameraConfig> CameraConfigs { get { return cameraConfigs; } }
        #endregion

        /// <summary>
        /// Compares every setting, including the cameras and triggers position by position, so list
        /// order matters.
        /// </summary>
        public virtual bool IsSame(ImageTriggerServerConfig imageTriggerSrvConfig)
        {
            if (imageTriggerSrvConfig == null)
                return false;

            if (userName != imageTriggerSrvConfig.UserName)
                return false;
            if (password != imageTriggerSrvConfig.Password)
                return false;
            if (moduleNr != imageTriggerSrvConfig.ModuleNr)
                return false;
            if (!fileConf.IsSame(imageTriggerSrvConfig.FileConfig))
                return false;

            if (cameraConfigs.Count != imageTriggerSrvConfig.CameraConfigs.Count)
                return false;

            for (int i = 0; i < cameraConfigs.Count; i++)
            {
                if (!cameraConfigs[i].IsSame(imageTriggerSrvConfig.CameraConfigs[i]))
                    return false;
            }

            // Reads the other instance's triggers field directly; the Triggers property returns
            // the same list.
            if (triggers.Count != imageTriggerSrvConfig.triggers.Count)
                return false;
            for (int i = 0; i < triggers.Count; i++)
                if (!triggers[i].IsSame(imageTriggerSrvConfig.triggers[i]))
                    return false;

            return true;
        }

        public bool HasActiveTriggersForCamera(int cameraIndex)
        {
            foreach (ImageTriggerChannelConfiguration trig in triggers)
                if (trig.Active && trig.CameraIndex == cameraIndex)
                    return true;
            return false;
        }

        /// <summary>
        /// Example: active triggers for camera 2 with extensions "jpg", "bmp" and "jpg" give
        /// "bmp;jpg", because the SortedSet removes duplicates and orders the values. Returns null
        /// when camera 2 has no active trigger.
        /// </summary>
        public string GetFileExtensionsForCamera(int cameraIndex)
        {
            SortedSet<string> extensions = new SortedSet<string>();
            foreach (ImageTriggerChannelConfiguration trig in triggers)
                if (trig.Active && trig.CameraIndex == cameraIndex)
                    extensions.Add(trig.FileConfig.FileExtension);

            if (extensions.Count == 0)
                return null;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (string ext in extensions)
            {
                if (sb.Length > 0)
                    sb.Append(';');
                sb.Append(ext);
            }

            return sb.ToString();
        }

        #region Save/Load
        public virtual void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            XmlHelper.AddElement(xmlOut, "ModuleNr", moduleNr);
            XmlHelper.AddElement(xmlOut, "UserName", UserName);
            // The password is stored through Crypt.Encrypt, and LoadFromXml reverses this with
            // Crypt.Decrypt.
            XmlHelper.AddElement(xmlOut, "Password", Crypt.Encrypt(Password));

            fileConf.SaveToXml(xmlOut, "FileConfiguration", bFull, FileConfigModeEnum.Server);

            xmlOut.WriteStartElement("Cameras");
            for (int i = 0; i < cameraConfigs.Count; i++)
            {
                xmlOut.WriteStartElement("Camera");
                cameraConfigs[i].SaveToXml(xmlOut, bFull);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            // Rebuilds the trigger file configurations first, so the saved triggers reflect the
            // current server directories and camera settings.
            UpdateTriggerFileConfigs();

            xmlOut.WriteStartElement("Triggers");
            foreach (ImageTriggerChannelConfiguration trig in triggers)
                trig.SaveToXml(xmlOut, bFull);
            xmlOut.WriteEndElement();
        }

        /// <summary>
        /// Values whose elements are missing keep their current values, except the password, which
        /// is decrypted from an empty string in that case. Cameras and triggers are replaced only
        /// when their parent element exists.
        /// </summary>
        public virtual void LoadFromXml(XmlNode parentNode, int version)
        {
            if (parentNode == null)
                return;

            moduleNr = XmlHelper.LoadElementInt(parentNode, "ModuleNr", moduleNr);
            UserName = XmlHelper.LoadElementString(parentNode, "UserName", UserName);
            Password = Crypt.Decrypt(XmlHelper.LoadElementString(parentNode, "Password", ""));
            fileConf.LoadFromXml(parentNode["FileConfiguration"], version, FileConfigModeEnum.Server);

            var camerasNode = parentNode["Cameras"];
            if (camerasNode != null)
            {
                cameraConfigs.Clear();
                foreach (XmlNode node in camerasNode.ChildNodes)
                {
                    var cfg = new ImageTriggerCameraConfig();
                    cfg.LoadFromXml(node, version);
                    cameraConfigs.Add(cfg);
                }
            }

            var triggersNode = parentNode["Triggers"];
            if (triggersNode != null)
            {
                triggers.Clear();
                foreach (XmlNode node in triggersNode.ChildNodes)
                {
                    var trig = new ImageTriggerChannelConfiguration();
                    trig.LoadFromXml(node, version);
                    triggers.Add(trig);
                }
                // Sorting puts the triggers into ImageTriggerChannelConfiguration's own order
                // before their file configurations are rebuilt.
                triggers.Sort();
                UpdateTriggerFileConfigs();
            }
        }

        /// <summary>
        /// Builds each trigger's file configuration from the server settings and the trigger's
        /// camera. Example: a server base directory of D:\Img and a camera directory of Cam1 give
        /// D:\Img\Cam1\ as the trigger's base directory. Credentials and subdirectory rules are
        /// copied from the server, and cleanup is always quota-based, using the camera's quota.
        /// </summary>
        public void UpdateTriggerFileConfigs()
        {
            foreach (var trig in triggers)
            {
                int camera = trig.CameraIndex;
                var cameraConfig = cameraConfigs[camera];

                // If Path.Combine throws, the server directory and camera directory are cleaned
                // and stored back, so the cleaning persists in this config. The second Combine is
                // not guarded, so a second failure reaches the caller.
                try { trig.FileConfig.BaseDirectory = System.IO.Path.Combine(fileConf.BaseDirectory, cameraConfig.Directory); }
                catch (Exception)
                {
                    fileConf.BaseDirectory = CPathCleaner.CleanDirectory(fileConf.BaseDirectory);
                    cameraConfig.Directory = CPathCleaner.CleanDirectory(cameraConfig.Directory);
                    trig.FileConfig.BaseDirectory = System.IO.Path.Combine(fileConf.BaseDirectory, cameraConfig.Directory);
                }

                try { trig.FileConfig.BackupDirectory = System.IO.Path.Combine(fileConf.BackupDirectory, cameraConfig.Directory); }
                catch (Exception)
                {
                    fileConf.BackupDirectory = CPathCleaner.CleanDirectory(fileConf.BackupDirectory);
                    cameraConfig.Directory = CPathCleaner.CleanDirectory(cameraConfig.Directory);
                    trig.FileConfig.BackupDirectory = System.IO.Path.Combine(fileConf.BackupDirectory, cameraConfig.Directory);
                }
                // A trailing backslash is added to both directories so they always end with a
                // separator.
                if (!trig.FileConfig.BaseDirectory.EndsWith(@"\"))
                    trig.FileConfig.BaseDirectory += @"\";
                if (!trig.FileConfig.BackupDirectory.EndsWith(@"\"))
                    trig.FileConfig.BackupDirectory += @"\";
                
                trig.FileConfig.DriveUserName = fileConf.DriveUserName;
                trig.FileConfig.DrivePassword = fileConf.DrivePassword;

                trig.FileConfig.MaxSubdirs = fileConf.MaxSubdirs;
                trig.FileConfig.SubDirOrg = fileConf.SubDirOrg;
                trig.FileConfig.StartOfDay = fileConf.StartOfDay;
                trig.FileConfig.FirstDayOfWeek = fileConf.FirstDayOfWeek;
                trig.FileConfig.WeekRule = fileConf.WeekRule;
                trig.FileConfig.SplitSubdirs = fileConf.SplitSubdirs;
                trig.FileConfig.ResetFileIndexOnNewDir = fileConf.ResetFileIndexOnNewDir;
                trig.FileConfig.Use4NumberYears = fileConf.Use4NumberYears;

                // These cleanup settings overwrite whatever the trigger's own file configuration
                // held.
                trig.FileConfig.AutoCleanup = true;
                trig.FileConfig.CleanupMode = CleanupModeEnum.Quota;
                trig.FileConfig.Quota = cameraConfig.Quota;
                trig.FileConfig.KeepMinFiles = false;
            }
        }


        #endregion

        /// <summary>
        /// Orders servers by ascending module number; the Sort calls in this file depend on it.
        /// </summary>
        public int CompareTo(ImageTriggerServerConfig other)
        {
            return moduleNr - other.moduleNr;
        }
    }

}

/*
 * Holds the archiver settings and converts them to and from XML as a string, a file or
 * LZ4-compressed UTF-8 bytes. The settings are regular levels, an optional QDR level, HD levels of
 * three store types, profiles and external triggers. Every output path goes through
 * SaveToXml(XmlWriter, bool) and every input path through LoadFromXml(XmlDocument), and each part
 * saves and loads its own content. Levels is a plain array that AddLevel and RemoveLevel replace
 * wholesale. IsSame compares two configurations part by part, and CountActiveLicenses maps active
 * levels onto full and lite store licenses.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using qualelia.Utility;
using qualelia.IoConfiguration;

namespace qualelia.Server.Archiver
{
    /// <summary>
    /// configuration of the qualeliaArchiver
    /// </summary>
    [System.Serializable]
    public class ArchiverConfiguration
    {
        /// <summary>
        /// Written as the Version attribute on save. On load, the file's own version, not this one,
        /// is passed to the level loaders.
        /// </summary>
        private static readonly int Version = 18;
        /// <summary>
        /// Culture-independent number formatting shared with callers, so decimal separators do not
        /// follow the machine locale.
        /// </summary>
        public static NumberFormatInfo NI = NumberFormatInfo.InvariantInfo;

        /// <summary>
        /// AddLevel and RemoveLevel replace this array instead of resizing it, so a reference held
        /// to the old array goes stale.
        /// </summary>
        public ArchiverLevelConfiguration[] Levels;	
        /// <summary>
        /// Null when no QDR level is configured. SaveToXml then omits the QDR element, and IsSame
        /// treats a QDR level on only one side as a difference.
        /// </summary>
        public QdrLevelConfiguration QdrLevel;
        /// <summary>
        /// Each entry's StoreType is saved as the Type attribute, which LoadFromXml uses to choose
        /// the subclass to create.
        /// </summary>
        public List<HDArchiverLevelConfiguration> HDLevels;
        /// <summary>
        /// Untyped list of Profile objects. It holds at least an "As is" profile after construction
        /// and after loading.
        /// </summary>
        public ArrayList Profiles;
        public List<ExternalTrigger> ExternalTriggers;
        protected string unitOfLength;

        public string UnitOfLength
        {
            get { return unitOfLength; }
            set
            {
                // Null or empty input becomes "m"; for example, setting "" reads back as "m".
                if (string.IsNullOrEmpty(value)) unitOfLength = "m";
                else unitOfLength = value;
            }
        }

        /// <summary>
        /// initializes a new instance of ArchiverConfiguration
        /// </summary>
        public ArchiverConfiguration(CIoConfig ioConfig)
        {
            // Seeds one "As is" profile, one level with index 0, no triggers, no QDR level and no
            // HD levels. LoadFromXml calls this with a null ioConfig and then replaces each part.
            Profiles = new ArrayList(4);
            Profile p = new Profile("As is", true);                
            Profiles.Add(p);
            ExternalTriggers = new List<ExternalTrigger>();
            UnitOfLength = "m";
            Levels = new ArchiverLevelConfiguration[1];
            for (int i = 0; i < Levels.Length; i++)
            {
                Levels[i] = new ArchiverLevelConfiguration(i, ioConfig, this);
            }
            QdrLevel = null;
            HDLevels = new List<HDArchiverLevelConfiguration>();
        }

        public ArchiverLevelConfiguration AddLevel(CIoConfig ioConfig)
        {
            // Copies the array into one a slot longer and appends a level whose index is the new
            // last position; with 2 levels, the new one gets index 2.
            ArchiverLevelConfiguration[] newLevels = new ArchiverLevelConfiguration[Levels.Length + 1];
            Levels.CopyTo(newLevels, 0);
            ArchiverLevelConfiguration newLevel = new ArchiverLevelConfiguration(newLevels.Length - 1, ioConfig, this);
            newLevels[newLevels.Length - 1] = newLevel;
            Levels = newLevels;
            return newLevel;
        }

        public bool RemoveLevel(ArchiverLevelConfiguration level)
        {
            // Array.IndexOf matches with Equals; if no level matches, the array is left unchanged
            // and the method returns false.
            int index = Array.IndexOf(Levels, level);

            if (index < 0)
                return false;

            // Copies the elements before and after the removed one into an array one shorter. For
            // example, removing index 1 of 4 copies element 0 to 0, then elements 2..3 to 1..2.
            // The indices the remaining levels received at construction are not changed here.
            ArchiverLevelConfiguration[] newLevels = new ArchiverLevelConfiguration[Levels.Length - 1];
            if (index > 0)
                Array.Copy(Levels, 0, newLevels, 0, index);
            if (index < Levels.Length - 1)
                Array.Copy(Levels, index + 1, newLevels, index, Levels.Length - index - 1);
            Levels = newLevels;

            return true;
        }

        /// <summary>
        /// searches an existing archiver profile in the config with the specified name
        /// </summary>
        /// <param name="name">name of the profile</param>
        /// <returns>the Profile object if found, otherwise null</returns>
        public Profile GetProfile(string name)
        {
            foreach (Profile p in Profiles)
            {
                // Case-insensitive match where the first hit wins, so "as is" finds the "As is"
                // profile.
                if (String.Compare(p.Name, name, true) == 0)
                    return p;
            }
            return null;
        }

        public string SerializeToXml()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = false;
            settings.Encoding = Encoding.UTF8;

            // The 64 KB initial capacity only avoids early regrowth; the builder grows past it as
            // needed.
            StringBuilder stringBuilder = new StringBuilder(64*1024);

            XmlWriter xmlOut = XmlWriter.Create(stringBuilder, settings);
            // Writes the full form (bFull true) without indentation.
            SaveToXml(xmlOut, true);
            xmlOut.Close();

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes the full XML as UTF-8 into a memory stream, then LZ4-compresses the used bytes.
        /// UncompressedSize records the length that Uncompress needs to size its output.
        /// </summary>
        public CompressedXml Compress()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = false;
            settings.Encoding = Encoding.UTF8;

            MemoryStream stream = new MemoryStream(256 * 1024);
            // UTF8Encoding(false) writes no byte-order mark, so the compressed data begins
            // directly with the XML text.
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            XmlWriter xmlOut = XmlWriter.Create(writer, settings);

            SaveToXml(xmlOut, true);
            // Closing the XmlWriter flushes its buffered output into the stream before the length
            // is read.
            xmlOut.Close();

            // GetBuffer returns the whole backing array, which can be longer than the written
            // data, so only the first length bytes are encoded.
            int length = (int)stream.Length;

            return new CompressedXml
            {
                Bytes = LZ4cc.LZ4Codec.Encode32(stream.GetBuffer(), 0, length),
                UncompressedSize = length
            };
        }

        /// <summary>
        /// saves the ArchiverConfiguration into the specified file
        /// </summary>
        /// <param name="fileName">full pathname for the configuration file</param>
        public void SaveToXml(string fileName)
        {
            // Writes an indented file with an XML declaration and passes bFull false, while
            // SerializeToXml and Compress pass true. Each level decides what that flag leaves out.
            XmlTextWriter xmlOut = new XmlTextWriter(fileName, Encoding.UTF8);
            xmlOut.Formatting = Formatting.Indented;
            xmlOut.WriteStartDocument();
            SaveToXml(xmlOut, false);
            xmlOut.WriteEndDocument();
            xmlOut.Flush();
            xmlOut.Close();
        }

        /// <summary>
        /// saves the ArchiverConfiguration into the specified stream
        /// </summary>
        /// <param name="xmlOut">xml output stream</param>
        public void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            // Writes the root with Version, then UnitOfLength, Profiles, ExternalTriggers,
            // ArchiverLevels, QDR only when present, and HDArchiverLevels. LoadFromXml finds these
            // elements by name.
            xmlOut.WriteStartElement("ArchiverConfiguration");
            xmlOut.WriteAttributeString("Version", ArchiverConfiguration.Version.ToString());
            xmlOut.WriteElementString("UnitOfLength", this.UnitOfLength);

            xmlOut.WriteStartElement("Profiles");
            // The Count attributes are only written. The loader iterates child nodes and does not
            // read Count.
            xmlOut.WriteAttributeString("Count", this.Profiles.Count.ToString());
            foreach (Profile p in Profiles)
                p.SaveToXml(xmlOut);
            xmlOut.WriteEndElement();

            xmlOut.WriteStartElement("ExternalTriggers");
            List<ExternalTrigger> extTriggers = this.ExternalTriggers;
            xmlOut.WriteAttributeString("Count", extTriggers.Count.ToString());
            foreach (ExternalTrigger ext in extTriggers)
                ext.SaveToXml(xmlOut); 
            xmlOut.WriteEndElement();

            xmlOut.WriteStartElement("ArchiverLevels");
            xmlOut.WriteAttributeString("Count", this.Levels.Length.ToString());

            foreach (ArchiverLevelConfiguration level in this.Levels)
                level.SaveToXml(xmlOut, bFull);
            xmlOut.WriteEndElement();

            if (QdrLevel != null)
            {
                xmlOut.WriteStartElement("QDR");
                QdrLevel.SaveToXml(xmlOut, bFull);
                xmlOut.WriteEndElement();
            }

            xmlOut.WriteStartElement("HDArchiverLevels");
            xmlOut.WriteAttributeString("Count", HDLevels.Count.ToString());
            foreach (HDArchiverLevelConfiguration hdLevel in HDLevels)
            {
                xmlOut.WriteStartElement("HDArchiverLevel");
                // Type carries the numeric DataStoreType, so the loader can create the matching
                // subclass before the level reads its own content.
                xmlOut.WriteAttributeString("Type", ((int)hdLevel.StoreType).ToString());
                hdLevel.SaveToXml(xmlOut, bFull);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            xmlOut.WriteEndElement();
        } //end SaveToXml

        public static ArchiverConfiguration DeserializeFromXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the string are not
            // fetched while parsing.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return LoadFromXml(doc);
        }

        /// <summary>
        /// Inverse of Compress. It decodes into a buffer of the recorded UncompressedSize, parses
        /// that buffer as UTF-8 XML and passes the document to LoadFromXml, so the size must match
        /// what Compress stored.
        /// </summary>
        public static ArchiverConfiguration Uncompress(CompressedXml compressed)
        {
            byte[] bytes = LZ4cc.LZ4Codec.Decode32(compressed.Bytes, 0, compressed.Bytes.Length,
                compressed.UncompressedSize);

            XmlDocument doc = new XmlDocument();
            MemoryStream stream = new MemoryStream(bytes);
            StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
            XmlReader xmlReader = XmlReader.Create(reader);
            doc.Load(xmlReader);
            xmlReader.Close();

            return LoadFromXml(doc);
        }

        /// <summary>
        /// loads a new ArchiverCOnfiguration from the specified file
        /// </summary>
        /// <param name="fileName">full pathname for the configuration file</param>
        /// <returns>a new ArchiverConfiguration object</returns>
        public static ArchiverConfiguration LoadFromXml(string fileName)
        {
            XmlTextReader xmlIn = null;
            try
            {
                xmlIn = new XmlTextReader(fileName);
                // Whitespace-only nodes are dropped, so ChildNodes of ArchiverLevels holds the
                // level elements rather than formatting text; their count sizes Levels. The
                // finally block closes the reader even when parsing throws.
                xmlIn.WhitespaceHandling = WhitespaceHandling.None;
                xmlIn.XmlResolver = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlIn);
                return LoadFromXml(xmlDoc);
            }
            finally
            {
                if (xmlIn != null)
                    xmlIn.Close();
            }
        }

        /// <summary>
        /// loads a new ArchiverConfiguration from the specified XML document
        /// </summary>
        /// <param name="doc">xml document to load configuration from</param>
        /// <returns>a new ArchiverConfiguration object</returns>
        public static ArchiverConfiguration LoadFromXml(XmlDocument doc)
        {
            // Starts from a default object built with no ioConfig and overwrites each part. A
            // missing root, Profiles or ArchiverLevels element throws
            // InvalidArchiverConfigurationException with the parent node name and the missing
            // child. ExternalTriggers, QDR and HDArchiverLevels are optional.
            ArchiverConfiguration config = new ArchiverConfiguration(null);

            XmlNode node = doc["ArchiverConfiguration"];
            if (node == null)
            {
                throw new InvalidArchiverConfigurationException("ArchiverConfiguration", "");
            }

            // A missing Version attribute reads as 0. The value is passed to every level, QDR and
            // HD loader.
            int version = ReadIntAttribute(node, "Version");
            // The current value "m" is passed as the fallback.
            config.UnitOfLength = XmlHelper.LoadElementString(node, "UnitOfLength", config.UnitOfLength);
            
            XmlNode profileNode = node["Profiles"];
            if (profileNode == null)
            {
                throw new InvalidArchiverConfigurationException(node.Name, "Profiles");
            }
            // Removes the seeded "As is" profile first. One is re-added below only if the file has
            // no profile with that name (case-insensitive), so the profile is neither duplicated
            // nor missing.
            config.Profiles.Clear();
            foreach (XmlNode p in profileNode.ChildNodes)
            {
                config.Profiles.Add(Profile.LoadFromXml(p));
            }
            // if no profile found with the name "As is"
            // a new profile record should be added!!!
            if (config.GetProfile("As is") == null)
            {
                Profile p = new Profile("As is", true);
                config.Profiles.Add(p);
            }

            config.ExternalTriggers.Clear();

            XmlNode extTriggerNode = node["ExternalTriggers"];
            if (extTriggerNode != null)
            {
                foreach (XmlNode p in extTriggerNode.ChildNodes)
                {
                    config.ExternalTriggers.Add(ExternalTrigger.LoadFromXml(p));
                }
            }
            // List.Sort without a comparer relies on ExternalTrigger's default comparison, so the
            // list order after loading can differ from the file order.
            config.ExternalTriggers.Sort();

            XmlNode levels = node["ArchiverLevels"];
            if (levels == null)
            {
                throw new InvalidArchiverConfigurationException(node.Name, "ArchiverLevels");
            }
            // One level per child node, each created with its position as index before it reads
            // its content.
            config.Levels = new ArchiverLevelConfiguration[levels.ChildNodes.Count];
            for (int i = 0; i < levels.ChildNodes.Count; i++)
            {
                ArchiverLevelConfiguration cfg = new ArchiverLevelConfiguration(i);
                cfg.LoadFromXml(config, levels.ChildNodes[i], version);
                config.Levels[i] = cfg;
            }

            XmlNode qdrNode = node["QDR"];
            if (qdrNode != null)
            {
                config.QdrLevel = QdrLevelConfiguration.LoadFromXml(config, qdrNode, version);
            }
            else
            {
                config.QdrLevel = null;
            }

            XmlNode hdlevels = node["HDArchiverLevels"];
            if (hdlevels != null)
            {
                for (int i = 0; i < hdlevels.ChildNodes.Count; i++)
                {
                    HDArchiverLevelConfiguration hdLevel = null;
                    XmlNode hdNode = hdlevels.ChildNodes[i];
                    // Type defaults to HdLength when the attribute is absent. An unrecognised Type
                    // skips that child, so HDLevels can end up shorter than the child count.
                    DataStoreType type = (DataStoreType)XmlHelper.LoadAttributeInt(hdNode, "Type", (int)DataStoreType.HdLength);
                    if (type == DataStoreType.HdTime)
                        hdLevel = new HDTimeDataArchiverLevelConfiguration();
                    else if (type == DataStoreType.HdEvent)
                        hdLevel = new HDEventArchiverLevelConfiguration();
                    else if (type == DataStoreType.HdLength)
                        hdLevel = new HDLengthArchiverLevelConfiguration();
                    else continue;

                    hdLevel.LoadFromXml(config, hdNode, version);
                    config.HDLevels.Add(hdLevel);
                }
            }

            return config;
        } //end LoadFromXml

        public static int ReadIntAttribute(XmlNode node, string attribName)
        {
            // A missing attribute gives 0. A present but non-numeric value makes Int32.Parse
            // throw, and parsing uses the current culture.
            XmlAttribute xAttrib = node.Attributes[attribName];
            if (xAttrib == null)
            {
                return 0;
            }
            return Int32.Parse(xAttrib.Value);
        }

        public bool IsSame(ArchiverConfiguration config)
        { 
            // A null argument gives false. Levels and HD levels must match position by position,
            // while profiles are matched by name.
            if (config == null)
                return false;

            if (!AreProfilesSame(config))
                return false;

            // Set when this config has a QDR level or the other config has an HdLength HD level;
            // only then is UnitOfLength compared. For example, two configs without QDR whose HD
            // levels are all time-based compare equal despite different units.
            bool qdr = false;

            if (Levels.Length != config.Levels.Length)
                return false;
            for (int i = 0; i < Levels.Length; i++)
            {
                if (!Levels[i].IsSame(config.Levels[i]))
                    return false;
            }
            // Returns false if only the other config has a QDR level. If this one has it,
            // QdrLevel.IsSame decides and may receive null.
            if ((QdrLevel != null) || (config.QdrLevel != null))
            {
                if (QdrLevel != null)
                {
                    qdr = true;
                    if (!QdrLevel.IsSame(config.QdrLevel))
                        return false;
                }
                else //qdr in one config and not in the other
                    return false;
            }
            
            if (HDLevels.Count != config.HDLevels.Count)
                return false;
            for (int i = 0; i < HDLevels.Count; i++)
            {
                if (config.HDLevels[i].StoreType == DataStoreType.HdLength)
                    qdr = true;
                if (!HDLevels[i].IsSame(config.HDLevels[i]))
                    return false;
            }
            //if qdr and hdLength used - compare unit of length
            if (qdr && (UnitOfLength != config.UnitOfLength))
                return false;

            return true;
        }

        public bool AreProfilesSame(ArchiverConfiguration config)
        {
            // Counts must match, and each profile here needs a same-named profile there
            // (case-insensitive) that IsSame accepts, so order does not matter. A null config
            // throws here; IsSame checks for null before calling.
            if (Profiles.Count != config.Profiles.Count)
                return false;
            for (int i = 0; i < Profiles.Count; i++)
            {
                Profile p1 = (Profile)Profiles[i];
                Profile p2 = config.GetProfile(p1.Name);
                if (p2 == null)
                    return false;
                if (!p1.IsSame(p2))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// returns true if one of the configured levels is locked
        /// </summary>
        public bool HasLockedLevels()
        {
            // True if any regular level or the QDR level is locked; HD levels are not checked.
            for (int i = 0; i < Levels.Length; )
            {
                if (Levels[i].Locked)
                    return true;
                i++;
            }
            return ((QdrLevel != null) && QdrLevel.Locked);
        }

        public void CountActiveLicenses(int licStores, int licLiteStores, out int activeStores, out int activeLiteStores)
        {
            activeStores = 0;
            activeLiteStores = 0;

            // Assigns licenses to active levels, largest signal count first. Each level takes one
            // full store while licStores lasts, then lite units at one per started block of 20
            // signals, and once both pools are used up it counts as a full store. Example:
            // licStores 1, licLiteStores 3, active levels with 50 and 30 signals; 50 takes the
            // full store and 30 takes (30+19)/20 = 2 lite units, giving 1 and 2.
            List<ArchiverLevelConfiguration> levelsSorted = new List<ArchiverLevelConfiguration>(Levels);
            //at first active levels sorted by signalcount descending are filled
            //then the inactive levels!
            levelsSorted.Sort((l1, l2) => 
            {
                // Active levels sort before inactive ones, which lets the loop below stop at the
                // first inactive level. Within a group, the subtraction orders by SignalCount
                // descending.
                if (l1.Active != l2.Active)
                {
                    return l1.Active ? -1 : 1;
                }

                //descending
                return l2.SignalCount - l1.SignalCount;
            });

            foreach (ArchiverLevelConfiguration level in levelsSorted)
            {
                if (!level.Active)
                    break;
                // A lite pool with any units left takes the whole level, even if the level needs
                // more units than remain. For example, 1 left and 50 signals adds 3 units and
                // drives the pool to -2.
                if (licStores > 0)
                {
                    activeStores++;
                    licStores--;
                }
                else if (licLiteStores > 0)
                {
                    int liteValue = (level.SignalCount + 20 - 1) / 20;
                    activeLiteStores += liteValue;
                    licLiteStores -= liteValue;
                }
                else
                    activeStores++;
            }
        }
    } //end ArchiverConfiguration
}

/*
 * Holds the technostring configurations and answers lookups on them by interface type or by name.
 * A name may carry an appended section name, which CTechnostringConfig splits off. Both name
 * lookups treat disabled entries as absent. The list round-trips through SerializationHelper with
 * a version number, and through a GlobalTechnostringConfiguration XML block. Loading appends
 * entries to the list and then sorts it.
 */
namespace qualelia.IoConfiguration
{
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Xml;

    [Serializable]
    public class CGlobalTechnostringConfig : ISerializable
    {
        /// <summary>
        /// Passed to SerializationHelper on save, so the stored data carries this format number.
        /// </summary>
        private static readonly int Version = 1;

        public CGlobalTechnostringConfig()
        {
            Technostrings = new ArrayList();
        }

        public ArrayList Technostrings;

        public ArrayList GetTechnostrings(TechnostringInterfaceType itfType)
        {
            // A fresh list is returned, so an empty result means no entry has that interface type.
            ArrayList result = new ArrayList();
            // The typed foreach casts every element, so anything other than a CTechnostringConfig
            // in the list throws InvalidCastException.
            foreach (CTechnostringConfig str in Technostrings)
            {
                if (str.ItfConfig.ItfType == itfType)
                    result.Add(str);
            }
            return result;
        }

        public CTechnostringConfig GetTechnostring(string technoName)
        {
            // remove trailing section name, if any, leaving only the technostring name
            string strippedName = CTechnostringConfig.GetTechnostringName(technoName);

            foreach (CTechnostringConfig ts in Technostrings)
            {
                // The first entry whose name matches decides the result: if it is disabled, null
                // is returned, even when a later entry with the same name is enabled.
                if (ts.Name == strippedName)
                {
                    return ts.Enabled ? ts : null;
                }
            }
            return null;
        }

        /// <summary>
        /// tells if the name is part of available technostrings, with possible section name appended
        /// </summary>
        public bool ContainsTechnostring(string technoName)
        {
            // remove trailing section name, if any, leaving only the technostring name
            string strippedName = CTechnostringConfig.GetTechnostringName(technoName);
            string sectionName;

            foreach (CTechnostringConfig ts in Technostrings)
            {
                if (ts.Name == strippedName)
                {
                    if (!ts.Enabled)
                        return false;

                    // do also check with section name
                    sectionName = CTechnostringConfig.GetTechnostringSectionName(technoName);
                    // Without a section part, an enabled entry with a matching name is enough;
                    // otherwise the entry must also contain that section.
                    if (sectionName == string.Empty)
                        return true;

                    return ts.ContainsSection(sectionName);
                }
            }
            return false;
        }

        #region ISerializable Members

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Serialize(this, typeof(CGlobalTechnostringConfig), info, Version);
        }


        /// <summary>
        /// Deserialization constructor that the runtime calls for ISerializable types;
        /// SerializationHelper fills the fields.
        /// </summary>
        protected CGlobalTechnostringConfig(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Deserialize(this, typeof(CGlobalTechnostringConfig), info);
        }

        #endregion

        #region XML Import / Export

        public XmlElement SaveToXml(XmlDocument doc)
        {
            XmlElement root = doc.CreateElement("GlobalTechnostringConfiguration");
            XmlElement tecnostrings = doc.CreateElement("Technostrings");
            foreach (CTechnostringConfig config in Technostrings)
            {
                tecnostrings.AppendChild(config.SaveToXml(doc));
            }
            root.AppendChild(tecnostrings);
            return root;
        }

        /// <summary>
        /// Returns without change when the GlobalTechnostringConfiguration child is missing.
        /// initFunc runs on each new entry's interface config before that entry's own XML is
        /// loaded, so values read from XML override what initFunc set.
        /// </summary>
        public void LoadFromXml(XmlNode node, Action<CTechnostringInterfaceConfig> initFunc)
        {
            XmlNode configNode = node.SelectSingleNode("GlobalTechnostringConfiguration");
            if (configNode == null)
                return;

            XmlElement technostringsNode = configNode.SelectSingleNode("Technostrings") as XmlElement;

            XmlNodeList technostringsNodeList = technostringsNode.GetElementsByTagName("Technostring");
            string name;
            TechnostringInterfaceType type;
            CTechnostringConfig config;

            foreach (XmlNode technostringNode in technostringsNodeList)
            {
                name = technostringNode.Attributes["Name"].Value;
                // The Type attribute holds the enum's integer value, which is parsed and cast
                // here.
                type = (TechnostringInterfaceType)(int.Parse(technostringNode.Attributes["Type"].Value));

                config = new CTechnostringConfig(name, type);

                if (initFunc != null)
                    initFunc(config.ItfConfig);

                config.LoadFromXml(technostringNode);

                // Entries are appended and never replaced, so loading twice into the same object
                // yields duplicates.
                Technostrings.Add(config);
            }

            // Sorts with the elements' own comparison, so the final order follows that comparison
            // and not the order in the file.
            Technostrings.Sort();
        }

        #endregion
    }
}

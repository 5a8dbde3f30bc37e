/*
 * Holds the settings of one event signal: identity and comments, a trigger signal with level,
 * slope and holdoff, group names, and eight text plus eight float output fields. Clone makes a
 * deep copy, SaveToXml and LoadFromXml move the settings to and from an XML element, and IsSame
 * compares two configurations field by field. Loading starts from the constructor defaults and
 * overwrites only what the XML contains, so field slots absent from the XML stay blank.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class EventSignalConfig
    {
        /// <summary>
        /// Stored in XML as its integer value, so the numbers must stay stable.
        /// </summary>
        public enum TriggerSlope
        {
            Rising = 0,
            Falling = 1,
            RisingFalling = 2,
            FallingRising = 3
        }
        public int Id;
        public string Name;
        public string Comment1;
        public string Comment2;
        public string Priority;
        public bool Active;
        /// <summary>
        /// Copied by Clone but neither written by SaveToXml nor compared by IsSame.
        /// </summary>
        public bool TempDisabled;
        /// <summary>
        /// The constructor default is 0.5, but LoadFromXml falls back to 0.0 when the Level element
        /// is missing.
        /// </summary>
        public float Level;
        public int HoldoffMs;
        public SignalId TriggerSignalId;
        public TriggerSlope Slope;
        public string Format ;
        
        /// <summary>
        /// Saved as one string through Escaper.Merge and split back with Escaper.Unmerge; IsSame
        /// treats the order as significant.
        /// </summary>
        public List<string> Groups;
        
        /// <summary>
        /// Both arrays are built with eight slots, and the constructor and Clone both loop over
        /// exactly eight; a slot whose field has an empty name is not written to XML.
        /// </summary>
        public EventSignalField[] TextFields;
        public EventSignalField[] FloatFields;

        public EventSignalConfig(int id, string name)
        {
            this.Id = id;
            this.Name = name;
            this.Comment1 = "";
            this.Comment2 = "";
            this.Priority = "";
            Active = true;
            TempDisabled = false;
            Level = 0.5f;
            TriggerSignalId = SignalId.Unassigned;
            HoldoffMs = 1000;
            Slope = TriggerSlope.RisingFalling;
            Format = "";

            this.Groups = new List<string>();

            this.TextFields = new EventSignalField[8];
            this.FloatFields = new EventSignalField[8];
            // Each slot gets its own blank field, so the slots start out non-null and never share
            // an instance.
            for (int loop = 0; loop < 8; loop++)
            {
                this.TextFields[loop] = new EventSignalField("", "", "");
                this.FloatFields[loop] = new EventSignalField("", "", "");
            }
        }

        /// <summary>
        /// Starting from the constructor gives the clone fresh field arrays, whose slots are then
        /// replaced with copies.
        /// </summary>
        public EventSignalConfig Clone()
        {
            EventSignalConfig clone = new EventSignalConfig(this.Id, this.Name);
            clone.Active = this.Active;
            clone.Comment1 = this.Comment1;
            clone.Comment2 = this.Comment2;
            clone.Format = this.Format;
            clone.HoldoffMs = this.HoldoffMs;
            clone.Level = this.Level;
            clone.Priority = this.Priority;
            clone.Slope = this.Slope;
            clone.TempDisabled = this.TempDisabled;
            clone.TriggerSignalId = this.TriggerSignalId;
            // A new list and cloned fields keep later edits of the clone from reaching this
            // instance.
            clone.Groups = new List<string>(this.Groups);
            for (int loop = 0; loop < 8; loop++)
            {
                clone.FloatFields[loop] = this.FloatFields[loop].Clone();
                clone.TextFields[loop] = this.TextFields[loop].Clone();
            }

            return clone;
        }

        /// <summary>
        /// With outerTag false, the caller must already have opened the element that receives these
        /// children.
        /// </summary>
        public void SaveToXml(XmlWriter xmlOut, bool outerTag)
        {
            if (outerTag)
            {
                xmlOut.WriteStartElement("Signal");
            }
            XmlHelper.AddElement(xmlOut, "Id", Id);
            XmlHelper.AddElement(xmlOut, "Name", Name);
            if (!String.IsNullOrEmpty(Comment1))
            {
                XmlHelper.AddElement(xmlOut, "Comment1", Comment1);
            }
            if (!String.IsNullOrEmpty(Comment2))
            {
                XmlHelper.AddElement(xmlOut, "Comment2", Comment2);
            }
            XmlHelper.AddElement(xmlOut, "Format", Format);
            XmlHelper.AddElement(xmlOut, "Priority", Priority);
            XmlHelper.AddElement(xmlOut, "Active", Active);
            XmlHelper.AddElement(xmlOut, "TriggerSignalId", TriggerSignalId.ToString());
            XmlHelper.AddElement(xmlOut, "Level", Level);
            XmlHelper.AddElement(xmlOut, "Slope", (int)Slope);
            XmlHelper.AddElement(xmlOut, "Holdoff", HoldoffMs);
            XmlHelper.AddElement(xmlOut, "Group", Escaper.Merge(Groups));

            xmlOut.WriteStartElement("Texts");
            // Each field writes itself with its index as attribute "i", and fields with empty
            // names write nothing, so the saved list can have gaps.
            for (int loop = 0; loop < TextFields.Length; loop++)
            {
                TextFields[loop].SaveToXml(xmlOut, true, loop);
            }
            xmlOut.WriteEndElement();

            xmlOut.WriteStartElement("Floats");
            for (int loop = 0; loop < FloatFields.Length; loop++)
            {
                FloatFields[loop].SaveToXml(xmlOut, true, loop);
            }
            xmlOut.WriteEndElement();
            if (outerTag)
            {
                xmlOut.WriteEndElement();
            }
        }

        public static EventSignalConfig LoadFromXml(XmlNode node, bool outerTag)
        {
            if (outerTag)
            {
                // With outerTag, the node is replaced by its first child element named Signal.
                node = node["Signal"];
            }
            // A missing Id gives -1 and a missing Name an empty string.
            int id = XmlHelper.LoadElementInt(node, "Id", -1);
            string name = XmlHelper.LoadElementString(node, "Name", "");

            EventSignalConfig conf = new EventSignalConfig(id, name);
            conf.Comment1 = XmlHelper.LoadElementString(node, "Comment1", "");
            conf.Comment2 = XmlHelper.LoadElementString(node, "Comment2", "");
            conf.Active = XmlHelper.LoadElementBool(node, "Active", true);
            conf.HoldoffMs = XmlHelper.LoadElementInt(node, "Holdoff", 1000);
            conf.Level = (float)XmlHelper.LoadElementDouble(node, "Level", 0.0);
            // A missing TriggerSignalId falls back to the text of SignalId.Unassigned, so the
            // default passes through SignalId.Parse like a stored value.
            conf.TriggerSignalId = SignalId.Parse(XmlHelper.LoadElementString(node, "TriggerSignalId", SignalId.Unassigned.ToString()));
            conf.Slope = (TriggerSlope) XmlHelper.LoadElementInt(node, "Slope", (int)TriggerSlope.RisingFalling);
            conf.Format = XmlHelper.LoadElementString(node, "Format", "");
            conf.Priority = XmlHelper.LoadElementString(node, "Priority", "");
            conf.Groups = Escaper.Unmerge(XmlHelper.LoadElementString(node, "Group", ""));
            
            // Each Field node overwrites the slot named by its index; slots without a node keep
            // the blank defaults, and EventSignalField.LoadFromXml ignores nodes with a bad index.
            XmlNodeList nodes = node.SelectNodes("child::Texts/child::Field");
            foreach (XmlNode n2 in nodes)
            {
                EventSignalField.LoadFromXml(n2, false, conf.TextFields);
            }

            nodes = node.SelectNodes("child::Floats/child::Field");
            foreach (XmlNode n2 in nodes)
            {
                EventSignalField.LoadFromXml(n2, false, conf.FloatFields);
            }

            return conf;
        }
        /// <summary>
        /// Returns false at the first difference; Level is compared by exact float equality.
        /// </summary>
        public bool IsSame(EventSignalConfig config)
        {
            if (config == null) return false;
            if (Id != config.Id)
                return false;
            if (Name != config.Name)
                return false;
            if (Comment1 != config.Comment1)
                return false;
            if (Comment2 != config.Comment2)
                return false;
            if (Priority != config.Priority)
                return false;
            if (Active != config.Active)
                return false;
            if (Level != config.Level)
                return false;
            if (HoldoffMs != config.HoldoffMs)
                return false;
            if (TriggerSignalId != config.TriggerSignalId)
                return false;
            if (Slope != config.Slope)
                return false;
            if (Format != config.Format)
                return false;
            
            if (Groups.Count != config.Groups.Count)
                return false;
            for (int loop = 0; loop < Groups.Count; loop++)
            {
                if (Groups[loop] != config.Groups[loop])
                    return false;
            }

            if (TextFields.Length != config.TextFields.Length)
                return false;
            for (int loop = 0; loop < TextFields.Length; loop++)
            {
                if (!TextFields[loop].IsSame(config.TextFields[loop]))
                    return false;
            }

            if (FloatFields.Length != config.FloatFields.Length)
                return false;
            for (int loop = 0; loop < FloatFields.Length; loop++)
            {
                if (!FloatFields[loop].IsSame(config.FloatFields[loop]))
                    return false;
            }
            return true;
        }
    }
}

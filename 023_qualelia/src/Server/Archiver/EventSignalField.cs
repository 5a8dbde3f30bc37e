/*
 * One named output field of an event signal: a display name, a channel reference string and an
 * EventFloatFormat. A field with an empty name counts as unused, so SaveToXml skips it, and
 * LoadFromXml writes each field into a caller's array at the index stored with its element. A
 * missing channel is replaced by the text of SignalId.Unassigned.
 */
using System;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class EventSignalField
    {
        public static string InvalidChannelId;
        public static string InvalidTextChannelId = "{t:" + SignalId.Unassigned.ToString() + "}";
        
        /// <summary>
        /// Runs after the field initializers and sets the fallback channel text used by the
        /// constructors and LoadFromXml.
        /// </summary>
        static EventSignalField()
        {
            InvalidChannelId = SignalId.Unassigned.ToString();
        }
        
        private string name;
        private string channel;
        private EventFloatFormat format;

        public EventSignalField()
        {
            name = "";
            channel = InvalidChannelId;
            format = new EventFloatFormat();
        }
        public EventSignalField(string name, string channel, string format)
        {
            this.name = name ?? "";
            // A null or empty channel is replaced by InvalidChannelId, so newly built fields carry
            // a channel text.
            this.channel = (string.IsNullOrEmpty(channel)) ? InvalidChannelId : channel;
            this.format = new EventFloatFormat(format);
        }
        public EventSignalField Clone()
        {
            EventSignalField clone = new EventSignalField();
            clone.name = name;
            clone.channel = channel;
            // CopyFormat gives the clone its own format object instead of sharing this one.
            clone.format.CopyFormat(format);
            
            return clone;
        }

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
        public string Channel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        public EventFloatFormat Format
        {
            get
            {
                return format;
            }
            // Stores the given object itself, so it may be shared with the caller.
            set
            {
                format = value;
            }
        }
		
        public bool IsEmty()
        {
            return string.IsNullOrEmpty(name);
        }

        public void SaveToXml(XmlWriter xmlOut, bool outerTag, int pos)
        {
            // Nothing at all is written for an empty name, not even the element.
            if ( ! IsEmty() )
            {
                if (outerTag)
                {
                    xmlOut.WriteStartElement("Field");
                }
                xmlOut.WriteStartAttribute("i");
                xmlOut.WriteString(pos.ToString());
                xmlOut.WriteEndAttribute();
                if (!String.IsNullOrEmpty(name))
                {
                    XmlHelper.AddElement(xmlOut, "Name", name);
                }
                if (!String.IsNullOrEmpty(channel))
                {
                    XmlHelper.AddElement(xmlOut, "Channel", channel);
                }
                // The format is saved as its sample text, for example "+1.00", which the loader
                // passes back to EventFloatFormat's parsing constructor.
                XmlHelper.AddElement(xmlOut, "Format", format.ToString());
                // Closes the element even when outerTag is false, so in that case the caller must
                // have opened it.
                xmlOut.WriteEndElement();
            }
        }

        public static void LoadFromXml(XmlNode node, bool outerTag, EventSignalField[] fields)
        {
            if (outerTag)
            {
                node = node["Field"];
            }

            // A missing or non-numeric "i" attribute leaves pos at -1 and the node is ignored, as
            // is an index beyond the array.
            int pos = -1;
            try
            {
                pos = int.Parse(node.Attributes["i"].Value);
            }
            catch
            {
            }
            if(pos >= 0 && pos<fields.Length)
            {
                string name = XmlHelper.LoadElementString(node, "Name", "");
                string channel = XmlHelper.LoadElementString(node, "Channel", InvalidChannelId);
                string format = XmlHelper.LoadElementString(node, "Format", "");
                fields[pos] = new EventSignalField(name, channel, format);
            }
        }
        public bool IsSame(EventSignalField config)
        {
            if (config == null) return false;
            if (Name != config.Name)
                return false;
            if (Channel != config.Channel)
                return false;
            // Formats are compared through their sample text, so two separate format objects with
            // equal settings match.
            if (Format.ToString() != config.Format.ToString())
                return false;
            return true;
        }
    }
}

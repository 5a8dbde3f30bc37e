/*
 * Ordered list of event signal configurations, saved as Signal children of an optional EventConfig
 * element and loaded back in document order. IsSame treats position as significant, so the same
 * signals in a different order compare unequal.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class HdEventConfig
    {
        List<EventSignalConfig> signals;
        public List<EventSignalConfig> Signals
        {
            get
            {
                return signals;
            }
        }

        public HdEventConfig()
        {
            signals = new List<EventSignalConfig>();
        }
        public HdEventConfig(IEnumerable<EventSignalConfig> sigs)
        {
            // A null sequence yields an empty list; the list holds the given items by reference
            // and does not clone them.
            signals = new List<EventSignalConfig>(sigs ?? new EventSignalConfig[0]);
        }
        public void SaveToXml(XmlWriter xmlOut, bool outerTag)
        {
            if (outerTag)
            {
                xmlOut.WriteStartElement("EventConfig");
            }
            foreach (EventSignalConfig sig in signals)
            {
                sig.SaveToXml(xmlOut, true);
            }
            if (outerTag)
            {
                xmlOut.WriteEndElement();
            }
        }
        public static HdEventConfig LoadFromXml(XmlNode node, bool outerTag)
        {
            if (outerTag)
            {
                node = node["EventConfig"];
                // A missing EventConfig element gives an empty configuration instead of an error.
                if (node == null)
                    return new HdEventConfig();
            }
            HdEventConfig conf = new HdEventConfig();
            // Only direct Signal children are read; each is parsed without an outer tag because
            // the node already is the Signal element.
            XmlNodeList childNodes = node.SelectNodes("child::Signal");

            foreach (XmlNode childNode in childNodes)
            {
                conf.signals.Add(EventSignalConfig.LoadFromXml(childNode, false));
            }

            return conf;
        }
        public bool IsSame(HdEventConfig config)
        {
            // Returns false for null; signals are compared pairwise by index.
            if (config == null) return false;
            if (Signals.Count != config.Signals.Count)
                return false;
            for (int loop = 0; loop < Signals.Count; loop++)
            {
                if (!Signals[loop].IsSame(config.Signals[loop]))
                    return false;
            }
            return true;
        }
    }
}

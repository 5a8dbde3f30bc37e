/*
 * Lists the signals and external triggers that make up a trigger pool, plus a LevelTrigger flag,
 * and writes and reads them under a TriggerPool element. SaveToXml nests one Id element per signal
 * holding its ToString text, and an ExternalTriggers element filled by each trigger's own
 * SaveToXml. LoadFromXml finds TriggerPool under the given parent, rebuilds and sorts both lists,
 * and IsSame then compares the lists position by position.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class TriggerPoolConfiguration
    {
        public bool LevelTrigger;
        public List<SignalId> Signals;
        public List<ExternalTrigger> ExternalTriggers;

        /// <summary>
        /// Both lists start empty, so IsSame and SaveToXml can iterate them straight away.
        /// </summary>
        public TriggerPoolConfiguration()
        {
            LevelTrigger = false;
            Signals = new List<SignalId>();
            ExternalTriggers = new List<ExternalTrigger>();
        }
        
        public bool IsSame(TriggerPoolConfiguration config)
        {
            if (LevelTrigger != config.LevelTrigger)
                return false;
            if (Signals.Count != config.Signals.Count)
                return false;
            for (int i = 0; i < Signals.Count; i++)
            {
                if (Signals[i] != config.Signals[i])
                    return false;
            }
            if (ExternalTriggers.Count != config.ExternalTriggers.Count)
                return false;
            for (int i = 0; i < ExternalTriggers.Count; i++)
            {
                if (!ExternalTriggers[i].IsSame(config.ExternalTriggers[i]))
                    return false;
            }
           
            return true;
        }

        public void SaveToXml(XmlWriter xmlOut)
        {
            xmlOut.WriteStartElement("TriggerPool");
            XmlHelper.AddElement(xmlOut, "LevelTrigger", LevelTrigger);
            xmlOut.WriteStartElement("Signals");
            foreach (var id in Signals)
                XmlHelper.AddElement(xmlOut, "Id", id.ToString());
            xmlOut.WriteEndElement();
            xmlOut.WriteStartElement("ExternalTriggers");
            foreach (var trigger in ExternalTriggers)
                trigger.SaveToXml(xmlOut);
            xmlOut.WriteEndElement();
            xmlOut.WriteEndElement();
        }

        public void LoadFromXml(XmlNode parentNode, int version)
        {
            var mainNode = parentNode["TriggerPool"];
            // A parent without a TriggerPool element leaves all three settings unchanged;
            // otherwise both lists are replaced by what the node holds.
            if (mainNode == null) return;
            LevelTrigger = XmlHelper.LoadElementBool(mainNode, "LevelTrigger", LevelTrigger);
            Signals.Clear();
            var node = mainNode["Signals"];
			if (node != null)
			{
				// GetElementsByTagName matches Id elements at any depth below Signals, not only
				// direct children.
				var idNodes = node.GetElementsByTagName("Id");
				foreach (XmlElement idNode in idNodes)
				{
				    bool ok;
				    // Ids whose text SignalId.Parse rejects are skipped, so a bad entry shortens
				    // the list instead of stopping the load.
				    var id = SignalId.Parse(idNode.InnerText, out ok);
				    if (ok)
				        Signals.Add(id);
                }
			}
            // Sorting keeps the index-by-index comparison in IsSame independent of the order in
            // the file. Signals is cleared first, so only the loaded ids remain.
            Signals.Sort();
            // Each child of ExternalTriggers is built by ExternalTrigger.LoadFromXml, and the list
            // is then sorted for the same position-by-position comparison in IsSame as Signals.
            ExternalTriggers.Clear();
            {
                var triggersNode = mainNode["ExternalTriggers"];
                if (triggersNode != null)
                {
                    foreach (XmlElement triggerNode in triggersNode.ChildNodes)
                        ExternalTriggers.Add(ExternalTrigger.LoadFromXml(triggerNode));
                }
                ExternalTriggers.Sort();
            }
        }
    }
}

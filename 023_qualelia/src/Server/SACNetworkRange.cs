/*
 * A named range of IP addresses held in From and To, with string views that ignore unparsable
 * input. The range can be written to and read from XML as Name, From and To elements at the
 * caller's current position.
 */
namespace qualelia.Server
{
    using System.Net;
    using System.Xml;
    using qualelia.Utility;

    public class SACNetworkRange
    {
        public SACNetworkRange()
        {
            Name = "";
            From = IPAddress.Parse("192.168.0.1");
            To = IPAddress.Parse("192.168.0.100");
        }

        public string Name { get; set; }

        public string FromAddress
        {
            get
            {
                return From.ToString();
            }
            set
            {
                // Invalid text leaves From unchanged instead of throwing, so "abc" keeps the
                // previous address. ToAddress behaves the same way.
                IPAddress ipAddr;
                if (IPAddress.TryParse(value, out ipAddr))
                {
                    From = ipAddr;
                }
            }
        }

        public string ToAddress
        {
            get
            {
                return To.ToString();
            }
            set
            {
                IPAddress ipAddr;
                if (IPAddress.TryParse(value, out ipAddr))
                {
                    To = ipAddr;
                }
            }
        }

        /// <summary>
        /// These public fields are the real storage; the FromAddress and ToAddress strings only
        /// wrap them.
        /// </summary>
        public IPAddress From;
        public IPAddress To;

        #region XML Serialization

        /// <summary>
        /// Writes no enclosing element, so the caller must open and close one around these three
        /// elements.
        /// </summary>
        public void SaveToXml(System.Xml.XmlWriter xmlOut)
        {
            XmlHelper.AddElement(xmlOut, "Name", Name);
            XmlHelper.AddElement(xmlOut, "From", From.ToString());
            XmlHelper.AddElement(xmlOut, "To", To.ToString());
        }

        public void LoadFromXml(System.Xml.XmlNode node)
        {
            // Each element defaults to the current value, and an unparsable address is skipped. A
            // missing or bad From or To therefore keeps the existing address.
            Name = XmlHelper.LoadElementString(node, "Name", Name);
            IPAddress ipAddr;
            if (IPAddress.TryParse(XmlHelper.LoadElementString(node, "From", From.ToString()), out ipAddr))
            {
                From = ipAddr;
            }
            if (IPAddress.TryParse(XmlHelper.LoadElementString(node, "To", To.ToString()), out ipAddr))
            {
                To = ipAddr;
            }
        }

        #endregion

    }
}

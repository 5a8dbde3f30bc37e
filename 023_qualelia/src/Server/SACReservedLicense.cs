/*
 * Reserved license entry with a name and two flags, client and QPanel. A QPanel license always
 * reports as a client license through ClientLicense. The entry saves to and loads from XML
 * elements at the caller's position.
 */
namespace qualelia.Server
{
    using qualelia.Utility;

    public class SACReservedLicense
    {
        public SACReservedLicense()
        {
            Name = "";
            // A new reservation is a client license by default, and the QPanel flag starts false.
            bClientLicense = true;
        }

        public string Name { get; set; }

        protected bool bClientLicense;

        public bool ClientLicense
        {
            get
            {
                // Returns true whenever the QPanel flag is set, regardless of the stored client
                // flag.
                return bClientLicense || bQPanelLicense;
            }
            set
            {
                bClientLicense = value;
            }
        }

        protected bool bQPanelLicense = false;

        public bool QPanelLicense
        {
            get
            {
                return bQPanelLicense;
            }
            set
            {
                bQPanelLicense = value;
            }
        }


        #region XML Serialization

        public void SaveToXml(System.Xml.XmlWriter xmlOut)
        {
            XmlHelper.AddElement(xmlOut, "Name", Name);
            // Writes the raw client flag rather than the ClientLicense getter, so a QPanel-only
            // entry round-trips with client false.
            XmlHelper.AddElement(xmlOut, "ClientLicense", bClientLicense);
            XmlHelper.AddElement(xmlOut, "QPanelLicense", QPanelLicense);
        }

        public void LoadFromXml(System.Xml.XmlNode node)
        {
            Name = XmlHelper.LoadElementString(node, "Name", Name);
            // A missing ClientLicense element falls back to the getter's value, which already
            // includes the QPanel flag. The QPanel flag is then loaded afterwards.
            ClientLicense = XmlHelper.LoadElementBool(node, "ClientLicense", ClientLicense);
            QPanelLicense = XmlHelper.LoadElementBool(node, "QPanelLicense", QPanelLicense);
        }

        #endregion

    }
}

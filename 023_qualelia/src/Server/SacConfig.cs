/*
 * Holds the server access control settings: reserved client and QPanel licenses matched by client
 * name, and IP address ranges that clients may connect from, each list switched by its own flag.
 * When a flag is off, its list is kept but the lookups ignore it. The settings round-trip through
 * XML either as a file (Save and Load) or as LZ4-compressed bytes (Compress and Uncompress), and
 * both paths go through SaveToXml and LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Net;
using qualelia.Utility;
using System.IO;

namespace qualelia.Server
{
    public class SACConfig
    {
        public SACConfig()
        {
            EnableReservedLicenses = false;
            ReservedLicenses = new List<SACReservedLicense>();
            EnableAllowedClients = false;
            AllowedClients = new List<SACNetworkRange>();
        }

        public bool EnableReservedLicenses;
        public List<SACReservedLicense> ReservedLicenses;
        public bool EnableAllowedClients;
        public List<SACNetworkRange> AllowedClients;

        /// <summary>
        /// Returns a new list on each call, empty when reservations are disabled. A license flagged
        /// for both client and QPanel use appears for either type, and any other type value yields
        /// an empty list.
        /// </summary>
        public List<SACReservedLicense> GetReservedLicenses(ReservedLicenseType type)
        {
            if (!EnableReservedLicenses)
                return new List<SACReservedLicense>();
            
            List<SACReservedLicense> licenses = new List<SACReservedLicense>();
            foreach(var license in ReservedLicenses)
            {
                if (type == ReservedLicenseType.Client && license.ClientLicense)
                    licenses.Add(license);
                else if (type == ReservedLicenseType.QPanel && license.QPanelLicense)
                    licenses.Add(license);
            }
            return licenses;
        }

        /// <summary>
        /// The optional list lets a caller search a filtered list, such as the result of
        /// GetReservedLicenses; without it, all reserved licenses are searched.
        /// </summary>
        public SACReservedLicense GetReservedLicense(String clientName, List<SACReservedLicense> licenses = null)
        {
            if (!EnableReservedLicenses)
                return null;
            if (licenses == null)
                licenses = ReservedLicenses;
            // Only the part before the first backslash is matched, case-insensitively:
            // HOST7\operator matches a license named host7. The first matching license wins.
            String[] clientNameSplitted = clientName.Split('\\');
            clientName = clientNameSplitted[0];
            foreach(var license in licenses)
            {
                if (String.Compare(license.Name, clientName, true) == 0)
                    return license;
            }
            return null;
        }

        public bool IsClientAllowed(IPAddress client)
        {
            if (!EnableAllowedClients)
                return true;

            byte[] ip = client.GetAddressBytes();
            foreach(var range in AllowedClients)
            {
                byte[] from = range.From.GetAddressBytes();
                byte[] to = range.To.GetAddressBytes();
                // Ranges whose address length differs from the client's, such as an IPv4 range
                // against an IPv6 client, are skipped rather than compared.
                if (ip.Length == from.Length && ip.Length == to.Length)
                {
                    bool isInRange = true;
                    bool aboveFrom = false;
                    bool belowTo = false;
                    for (int i = 0; i < ip.Length; i++)
                    {
                        if ((!aboveFrom && ip[i] < from[i]) || (!belowTo && ip[i] > to[i]))
                        {
                            isInRange = false;
                            break;
                        }
                        if (ip[i] > from[i])
                            aboveFrom = true;
                        if (ip[i] < to[i])
                            belowTo = true;
                    }
                    if (isInRange)
                        return true;
                }
            }
            // With the check enabled, an empty range list rejects every client.
            return false;
        }

        public void SaveToXml(XmlWriter xmlOut)
        {
            xmlOut.WriteStartElement("SACConfig");
            // The Version attribute is written, but LoadFromXml does not read it.
            xmlOut.WriteAttributeString("Version", "1");

            XmlHelper.AddElement(xmlOut, "EnableReservedLicenses", EnableReservedLicenses);
            xmlOut.WriteStartElement("ReservedLicenses");
            foreach (var license in ReservedLicenses)
            {
                // Each entry gets a wrapper element and writes its own content inside it.
                // LoadFromXml reads every child of the container, whatever its name.
                xmlOut.WriteStartElement("License");
                license.SaveToXml(xmlOut);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            XmlHelper.AddElement(xmlOut, "EnableAllowedClients", EnableAllowedClients);
            xmlOut.WriteStartElement("AllowedClients");
            foreach (var client in AllowedClients)
            {
                xmlOut.WriteStartElement("AllowedClient");
                client.SaveToXml(xmlOut);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

            xmlOut.WriteEndElement();
        }

        public void LoadFromXml(XmlDocument doc)
        {
            XmlNode root = doc["SACConfig"];
            // A document without a SACConfig root is rejected before any current setting is
            // changed.
            if (root == null)
                throw new Exception("Invalid server access control configuration");
            
            EnableReservedLicenses = XmlHelper.LoadElementBool(root, "EnableReservedLicenses", EnableReservedLicenses);
            // Lists are emptied before refilling, so a missing container element leaves the list
            // empty rather than keeping old entries. The enable flags, by contrast, keep their
            // current values when their elements are absent.
            ReservedLicenses.Clear();
            XmlNode xnReservedLicenses = root["ReservedLicenses"];
            if (xnReservedLicenses != null)
            {
                foreach (XmlNode node in xnReservedLicenses.ChildNodes)
                {
                    var license = new SACReservedLicense();
                    license.LoadFromXml(node);
                    ReservedLicenses.Add(license);
                }
            }

            EnableAllowedClients = XmlHelper.LoadElementBool(root, "EnableAllowedClients", EnableAllowedClients);
            AllowedClients.Clear();
            XmlNode xnAllowedClients = root["AllowedClients"];
            if (xnAllowedClients != null)
            {
                foreach (XmlNode node in xnAllowedClients.ChildNodes)
                {
                    var range = new SACNetworkRange();
                    range.LoadFromXml(node);
                    AllowedClients.Add(range);
                }
            }
        }

        public void Save(string fileName)
        {
            XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            // write tree 
            writer.WriteStartDocument();
            SaveToXml(writer);
            writer.WriteEndDocument();

            writer.Flush();
            writer.Close();
        }

        public void Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // With no XmlResolver set, the loader does not fetch external DTDs or entities that
            // the file refers to.
            doc.XmlResolver = null;
            doc.Load(fileName);
            LoadFromXml(doc);
        }

        public CompressedXml Compress()
        {
            // 64 KiB is only the starting capacity; the stream grows as needed.
            MemoryStream memstream = new MemoryStream(64 * 1024);
            // UTF-8 without a byte order mark, so the buffer holds only the XML text.
            StreamWriter writer = new StreamWriter(memstream, new System.Text.UTF8Encoding(false));
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = false;
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            XmlWriter xmlWriter = XmlWriter.Create(writer, writerSettings);

            SaveToXml(xmlWriter);

            // Closing the XmlWriter flushes everything into the memory stream before its length is
            // read.
            xmlWriter.Close();

            var ret = new CompressedXml();
            var uncompressedLength = (int)memstream.Length;
            // GetBuffer returns the whole backing array, which may be longer than the written
            // data, so only the first Length bytes are compressed. The uncompressed size is stored
            // as well, because Decode32 needs it.
            ret.Bytes = LZ4cc.LZ4Codec.Encode32(memstream.GetBuffer(), 0, uncompressedLength);
            ret.UncompressedSize = uncompressedLength;
            return ret;
        }

        public void Uncompress(CompressedXml compressed)
        {
            // Reverses Compress: the stored size tells the decoder how many bytes to produce, then
            // the XML is parsed and applied through LoadFromXml, which replaces both lists.
            byte[] uncompressed = LZ4cc.LZ4Codec.Decode32(compressed.Bytes, 0, compressed.Bytes.Length, compressed.UncompressedSize);
            XmlDocument doc = new XmlDocument();
            var memstream = new MemoryStream(uncompressed);
            var reader = new StreamReader(memstream, new System.Text.UTF8Encoding(false));
            XmlReader xmlreader = XmlReader.Create(reader);
            doc.Load(xmlreader);
            xmlreader.Close();
            LoadFromXml(doc);
        }
    }
}

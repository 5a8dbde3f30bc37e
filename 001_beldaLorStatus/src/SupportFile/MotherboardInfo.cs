/*
 * A serializable record of eight motherboard description strings; each field starts as an empty
 * string, so an unset value reads as empty rather than null.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.IO.Compression;
using System.Management;
using System.ServiceProcess;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace beldaLor.Status.SupportFile
{
    [Serializable]
    public class MotherboardInfo
    {
        public string Manufacturer = "";
        public string Model = "";
        public string Name = "";
        public string PartNumber = "";
        public string Product = "";
        public string SerialNumber = "";
        public string Sku = "";
        public string Version = "";
    }
}

/*
 * Stores typed values under one base key of a registry hive, and a named section becomes a subkey
 * below that key. The factory methods open the root key: one opens HKEY_LOCAL_MACHINE in a chosen
 * view, and the other builds one helper for each subkey of HKEY_USERS. Every read and write opens
 * its subkey through GetKey, uses it and closes it. When a key can't be opened, reads return the
 * caller's default and writes are dropped. An int is stored as a number; long, ulong, bool, color
 * and double values are stored as strings. Dispose closes the root key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;

namespace beldaLor.Status
{
    /// <summary>
    /// Helper class to save and load application settings from the windows registry
    /// </summary>
    public class RegistryHelper : IDisposable
    {
        /// <summary>
        /// A fixed "." decimal separator, so a double written as 1.5 reads back as 1.5 under any
        /// thread culture.
        /// </summary>
        static readonly NumberFormatInfo ni;
        static RegistryHelper()
        {
            ni = new NumberFormatInfo();
            ni.NumberDecimalSeparator = ".";
        }

        /// <summary>
        /// Returns null instead of throwing. The caller owns the helper, and disposing it closes
        /// the opened hive key.
        /// </summary>
        public static RegistryHelper CreateRegistryHelperLocalMachine(string baseKey, bool forceView32 = false)
        {
            try {
                var v = forceView32 ? RegistryView.Registry32 : RegistryView.Registry64;
                var rOpenBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, v);
                if (rOpenBase == null) return null;  // rOpenBase=null must never happen (it seams like its never null)
                                                     // exception: always on windows xp when 64bit 
                return new RegistryHelper(baseKey, rOpenBase);
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Each helper holds an open subkey of HKEY_USERS, and the caller must dispose each one.
        /// Subkeys that fail to open are skipped. If the enumeration itself throws, all helpers
        /// built so far are disposed and an empty list is returned, so the result is never null.
        /// </summary>
        public static List<RegistryHelper> CreateRegistryHelpersUsers(string baseKey, bool forceView32 = false)
        {
            var regList = new List<RegistryHelper>();

            try {
                using (var rUsers = RegistryKey.OpenBaseKey(RegistryHive.Users, forceView32 ? RegistryView.Registry32 : RegistryView.Registry64)) {
                    var subNames = rUsers.GetSubKeyNames();

                    foreach (string subName in subNames) {
                        try {
                            var subKey = rUsers.OpenSubKey(subName);
                            if (subKey != null) {
                                var reg = new RegistryHelper(baseKey, subKey);
                                regList.Add(reg);
                            }
                        }
                        catch {
                        } // ignore any faults
                    }
                }
            }
            catch {
                if (regList.Count > 0) {
                    foreach (var reg in regList)
                        reg.Dispose();
                    regList.Clear();
                }
            }

            return regList;
        }

        /// <summary>
        /// Path relative to rootKey; GetKey appends a section after a backslash, for example
        /// base\section.
        /// </summary>
        readonly string baseKey = "";
        RegistryKey rootKey;

        RegistryHelper(string baseKey, RegistryKey rootKey)
        {
            this.baseKey = baseKey;
            this.rootKey = rootKey;
        }

        /// <summary>
        /// used to check if base key exists (if the application is already installed)
        /// </summary>
        public bool BaseKeyExists()
        {
            // Opened read-only, so nothing is created. GetKey also returns null when access is
            // denied, so false can also mean the key is unreadable.
            using (var key = GetKey(string.Empty, false)) {
                return key != null;
            }
        }

        #region write operations

        public void WriteInt(string entry, int val)
        {
            // An int passed as object is stored as a DWORD value, while the long and ulong writers
            // store decimal strings.
            WriteObject(string.Empty, entry, val);
        }

        public void WriteInt(string section, string entry, int val)
        {
            WriteObject(section, entry, val);
        }

        public void WriteLong(string section, string entry, long val)
        {
            // For example, 5000000000 is stored as the string "5000000000", and ReadLong converts
            // it back with Convert.ToInt64.
            WriteObject(section, entry, val.ToString());
        }

        public void WriteLong(string entry, long val)
        {
            WriteObject(entry, val.ToString());
        }

        public void WriteULong(string section, string entry, ulong val)
        {
            WriteObject(section, entry, val.ToString());
        }

        public void WriteBool(string section, string entry, bool val)
        {
            // Stored as "1" or "0"; ReadBool treats only "1" as true.
            WriteObject(section, entry, val ? "1" : "0");
        }

        public void WriteBool(string entry, bool val)
        {
            WriteObject(entry, val ? "1" : "0");
        }

        public void WriteColor(string section, string entry, Color cl)
        {
            // Eight hex digits of the ARGB value, for example opaque red gives "FFFF0000".
            string s = cl.ToArgb().ToString("X8");
            WriteObject(section, entry, s);
        }

        public void WriteString(string section, string entry, string val)
        {
            WriteObject(section, entry, val);
        }

        public void WriteString(string entry, string val)
        {
            WriteObject(entry, val);
        }

        public void WriteDouble(string section, string entry, double val)
        {
            WriteObject(section, entry, val.ToString(ni));
        }

        public void WriteObject(string entry, object val)
        {
            WriteObject(string.Empty, entry, val);
        }

        /// <summary>
        /// Opens the section writable and creates it when it is missing. If that fails, the value
        /// is dropped without notice, but an exception from SetValue itself is passed to the
        /// caller.
        /// </summary>
        public void WriteObject(string section, string entry, object val)
        {
            using (var key = GetKey(section, true)) {
                if (key == null) return;

                key.SetValue(entry, val);
            }
        }

        #endregion

        #region read operations

        public int ReadInt(string entry, int defaultVal)
        {
            // Convert.ToInt32 accepts either a DWORD or a numeric string; a non-numeric string
            // throws FormatException.
            return Convert.ToInt32(ReadObject(string.Empty, entry, defaultVal));
        }

        public int ReadInt(string section, string entry, int defaultVal)
        {
            return Convert.ToInt32(ReadObject(section, entry, defaultVal));
        }

        public long ReadLong(string entry, long defaultVal)
        {
            return Convert.ToInt64(ReadObject(string.Empty, entry, defaultVal));
        }

        public long ReadLong(string section, string entry, long defaultVal)
        {
            return Convert.ToInt64(ReadObject(section, entry, defaultVal));
        }

        public ulong ReadULong(string entry, ulong defaultVal)
        {
            return Convert.ToUInt64(ReadObject(string.Empty, entry, defaultVal));
        }

        public ulong ReadULong(string section, string entry, ulong defaultVal)
        {
            return Convert.ToUInt64(ReadObject(section, entry, defaultVal));
        }

        public bool ReadBool(string section, string entry, bool defaultVal)
        {
            // Expects a string value, as WriteBool writes; a value of another registry type fails
            // the string cast.
            return (string)ReadObject(section, entry, defaultVal ? "1" : "0") == "1";
        }

        public bool ReadBool(string entry, bool defaultVal)
        {
            return (string)ReadObject(entry, defaultVal ? "1" : "0") == "1";
        }

        public Color ReadColor(string section, string entry, Color defCl)
        {
            string s = (string)ReadObject(section, entry, string.Empty);
            if (string.IsNullOrEmpty(s)) return defCl;
            // A hex parse into int accepts the top bit, so "FFFF0000" becomes -65536, the same
            // ARGB value that was written.
            return Color.FromArgb(int.Parse(s, NumberStyles.HexNumber));
        }

        public string ReadString(string section, string entry, string defaultVal)
        {
            return (string)ReadObject(section, entry, defaultVal);
        }

        public string ReadString(string entry, string defaultVal)
        {
            return ReadString(string.Empty, entry, defaultVal);
        }

        public double ReadDouble(string section, string entry, double defaultVal)
        {
            string s = (string)ReadObject(section, entry, string.Empty);
            if (string.IsNullOrEmpty(s)) return defaultVal;
            // Parsed with the same "." format that WriteDouble used.
            return double.Parse(s, ni);
        }

        public object ReadObject(string entry, object defaultVal)
        {
            return ReadObject(string.Empty, entry, defaultVal);
        }

        /// <summary>
        /// Returns defaultVal when the key is missing or GetValue throws; otherwise it returns the
        /// stored object in its registry type.
        /// </summary>
        public object ReadObject(string section, string entry, object defaultVal)
        {
            using (var key = GetKey(section, false)) {
                if (key == null) return defaultVal;

                object val = defaultVal;
                // GetValue() should return the default value if the value is missing
                // however it throws sometimes an exceptions
                // -> wrap GetValue in try/catch-block
                try {
                    val = key.GetValue(entry, defaultVal);
                }
                catch {
                }
                return val;
            }
        }

        /// <summary>
        /// Returns null rather than an empty array when the section is missing or can't be read.
        /// </summary>
        public string[] GetValueNames(string section)
        {
            try {
                string ssub = baseKey;
                if (!string.IsNullOrEmpty(section))
                    ssub += "\\" + section;

                var secKey = rootKey.OpenSubKey(ssub);
                if (secKey != null)
                    return secKey.GetValueNames();
            }
            catch (Exception) {
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Deletes the registry base key with all subtrees
        /// </summary>
        public void Delete(string section)
        {
            // An empty section deletes the whole base key with its subtree; any failure is
            // swallowed.
            try {
                string ssub = baseKey;
                if (!string.IsNullOrEmpty(section))
                    ssub += "\\" + section;
                rootKey.DeleteSubKeyTree(ssub);
            }
            catch {
                // could not delete, maybe access permissions missing
            }
        }

        #region utils

        /// <summary>
        /// Builds baseKey or baseKey\section. A writable request creates a missing key, and the
        /// caller disposes the returned key. Any exception yields null.
        /// </summary>
        private RegistryKey GetKey(string section, bool writable)
        {
            try {
                string ssub = baseKey;
                if (!string.IsNullOrEmpty(section))
                    ssub += "\\" + section;

                RegistryKey secKey = rootKey.OpenSubKey(ssub, writable);
                if (secKey == null && writable)
                    secKey = rootKey.CreateSubKey(ssub);

                return secKey;
            }
            catch {
            }

            return null;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Closes the root key only once. Later calls fail inside the catch blocks, so reads then
        /// return defaults, writes do nothing and GetValueNames returns null.
        /// </summary>
        public void Dispose()
        {
            if (rootKey != null) {
                rootKey.Close();
                rootKey = null;
            }
        }

        #endregion
    }
}

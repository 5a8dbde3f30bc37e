/*
 * Holds a decoded LicenseRecord as plain mutable fields: three uints and a byte list.
 * LicenseRecord.FillRecordData fills it and LicenseRecord.WriteRecord reads it. WriteRecord passes
 * Version, Revision and Checksum to Write's status, id and version parameters.
 */
namespace com.teldevel.cps.rt
{
    public class LicenseRecordData
    {
        private uint version;
        private uint revision;
        /// <summary>
        /// Null means no vector is written; an empty list still encodes one of length 0.
        /// </summary>
        private System.Collections.Generic.List<byte> items;
        private uint checksum;
        [System.Runtime.CompilerServices.SpecialName]
        public void Version(uint value)
        {
            version = value;
            return;
        }
        public LicenseRecordData()
        {
            Version(0u);
            Revision(0u);
            // Items starts out null, so a fresh instance written by WriteRecord encodes no byte
            // vector. FillRecordData always replaces it with a list.
            Items(null);
            Checksum(0u);
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint Revision()
        {
            return revision;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void Items(System.Collections.Generic.List<byte> value)
        {
            items = value;
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint Version()
        {
            return version;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void Checksum(uint value)
        {
            checksum = value;
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void Revision(uint value)
        {
            revision = value;
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public System.Collections.Generic.List<byte> Items()
        {
            return items;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint Checksum()
        {
            return checksum;
        }
    }
}

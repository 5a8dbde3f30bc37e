/*
 * Serializable text channel identified solely by its section name; CompareTo orders names with the
 * culture-sensitive string comparison, and IsSame tests exact equality of the names.
 */
using System;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class ArchiverTextChannel : IComparable<ArchiverTextChannel>
    {
        public string SectionName;
        
        public ArchiverTextChannel(string sectionName)
        {
            SectionName = sectionName;
        }

        public int CompareTo(ArchiverTextChannel signal)
        {
            return this.SectionName.CompareTo(signal.SectionName);
        }
        public bool IsSame(ArchiverTextChannel signal)
        {
            return (this.SectionName == signal.SectionName);
        }
    }
}

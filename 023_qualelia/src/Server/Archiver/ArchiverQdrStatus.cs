/*
 * Serializable snapshot of the QDR level: activity, synchronization, the last product files, the
 * unit of length, and one ArchiverMLStatus entry each carrying file status, recorded time, coil ID
 * and length.
 */
using System;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class ArchiverQdrStatus
    {
        public bool Active;

        public bool Synchronized;

        public string LastProductFile;

        public ArchiverMLStatus[] MLs;

        public string UnitOfLength;

        public bool EntryProductFileActive;
        
        public string LastEntryProductFile;
    }

    [Serializable]
    public class ArchiverMLStatus
    {
        public string FileName;

        public ArchiverFileStatusEnum Status;

        public TimeSpan RecordedTime;

        public float CoilID;

        public float Length;
    }
}

using System;

namespace qualelia.Server.Archiver
{
    /// <summary>
    /// archiver overall status
    /// </summary>
    [Serializable]
    public class ArchStatus
    {
        /// <summary>
        /// indicates if qualeliaPDA is running
        /// </summary>
        public bool Running;
        /// <summary>
        /// Sent to clients by remoting, so every field type must stay serializable.
        /// </summary>
        public int MultiStationMode;
        /// <summary>
        /// list of archiver levels
        /// </summary>
        public ArchiverLevelStatus[] Levels;
        public ArchiverQdrStatus QdrLevel;
        public HDArchiverLevelStatus[] HDLevels;
    }

    /// <summary>
    /// status of an archiver level
    /// </summary>
    [Serializable]
    public class ArchiverLevelStatus
    {
        /// <summary>
        /// indicates whether the level is running or not
        /// </summary>
        public bool Active;
        /// <summary>
        /// name of the archiver level
        /// </summary>
        public string Name;
        /// <summary>
        /// Status of one archiver level, sent to the client as part of ArchStatus.
        /// </summary>
        public bool UnconditionalStart;
        public bool UnconditionalStop;
        public ArchiverFileStatus[] Files;
    }

    /// <summary>
    /// status of a file of an archiver level
    /// </summary>
    [Serializable]
    public class ArchiverFileStatus
    {
        /// <summary>
        /// filename of the file
        /// </summary>
        public string FileName;
        /// <summary>
        /// Status of this file in its level.
        /// </summary>
        public ArchiverFileStatusEnum Status;
        /// <summary>
        /// time recorded in the file
        /// </summary>
        public TimeSpan RecordedTime; 
    }
}

/*
 * Serializable status records for HD archiver levels. A base type holds the name, activity,
 * status, throughput text and store type, and a length-level variant adds per-location entries
 * whose coil ID and length are strings.
 */
using System;
using System.Collections.Generic;

using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class HDArchiverLevelStatus
    {
        public bool Active;
        public string Name;
        public HDArchiverLevelStatusEnum Status;
        public string Throughput;
        public DataStoreType DataStoreType;
    }

    [Serializable]
    public class HDLengthLevelStatus : HDArchiverLevelStatus
    {
        public List<HDMeasuringLocationStatus> Mls;

        public HDLengthLevelStatus()
        {
            // Starts empty so that callers can add entries directly.
            Mls = new List<HDMeasuringLocationStatus>();
        }
    }

    [Serializable]
    public class HDMeasuringLocationStatus
    {
        public string Name;
        public string CoilId;
        public string Length;

        public HDMeasuringLocationStatus(string name)
        {
            Name = name;
        }        
    }
}

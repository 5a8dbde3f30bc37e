/*
 * Serializable snapshot of archiver performance. It holds an overall status and acquisition thread
 * load, plus one StorePerformanceDiag per data store. Each metric comes as an Act/Avg/Max triple.
 */
using System.Collections.Generic;
using qualelia.Server.Archiver;

namespace qualelia
{
    using System;
    [Serializable]
    public class ArchiverPerformanceDiag
    {
        public int Status;
        public float AcqThreadLoadAct;
        public float AcqThreadLoadAvg;
        public float AcqThreadLoadMax;
        public List<StorePerformanceDiag> Stores;

        /// <summary>
        /// Starts with an empty store list, so readers can iterate it without a null check.
        /// </summary>
        public ArchiverPerformanceDiag()
        {
            Stores = new List<StorePerformanceDiag>();
        }
    }

    /// <summary>
    /// Per-store metrics: writer and acquisition thread load, write speed and buffer size, each as
    /// actual, average and maximum.
    /// </summary>
    [Serializable]
    public class StorePerformanceDiag
    {
        public DataStoreType StoreType;
        public string Name;
        public string Disk;
        public string ThreadName;
        public float WriterThreadLoadAct;
        public float WriterThreadLoadAvg;
        public float WriterThreadLoadMax;
        public float AcqThreadLoadAct;
        public float AcqThreadLoadAvg;
        public float AcqThreadLoadMax;
        public float WriteSpeedAct;
        public float WriteSpeedAvg;
        public float WriteSpeedMax;
        public float BufferSizeAct;
        public float BufferSizeAvg;
        public float BufferSizeMax;

        public StorePerformanceDiag(DataStoreType type, string name, string disk)
        {
            StoreType = type;
            Name = name;
            Disk = disk;
            // ThreadName starts empty rather than null until a caller fills it in.
            ThreadName = "";
        }
    }
}

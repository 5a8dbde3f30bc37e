/*
 * Declares serializable data holders for snapshot diagnostics. They cover progress per buffer,
 * file-writing counters and last-file details per submodule, and lists per module. A top-level
 * object gathers these with input buffer sizes and server state. The nesting runs from the
 * top-level module list, to each module's submodule list, to each submodule's array of buffer
 * progress entries. Only NbFiles computes anything; every other member is a plain public field.
 */
using System;
using System.Collections.Generic;

namespace qualelia
{
    [Serializable]
    public class SnapshotBufferProgress
    {
        public double Percentage;
        public bool Periodic;
        public int JobNumber;		// Job number - identiefier as within one module this can not be unique as the counting is done only on the subboard (within one module)
    }

    #region Inspectra Snapshot Diagnosis
    [Serializable]
    public class InspectraSubModuleSnapshotDiagnose
    {
        public int ModuleNumber;
        public int SubModuleIndex;

        public int NbFilesWrittenBackupDir;
        public int NbFilesWritenBaseDir;
        public int NbFilesWrittenFailed;
        public int NbFilesWrittenPeriodic;
        public int NbFilesWrittenExternalTrigger;

        public long LastFileTime;
        public SnapshotFileLocation LastFileLocationSpectrum;
        public SnapshotFileLocation LastFileLocationTime;
        public bool LastPeriodic;
        public string LastFileUncSpectrum;
        public string LastFileUncTime;

        /// <summary>
        /// The array and the queued count sit side by side in this class; nothing here ties their
        /// values together.
        /// </summary>
        public SnapshotBufferProgress[] BufferProcesses;
        public int QueuedBufferProcesses;

        /// <summary>
        /// Counts how many of the two last-file locations are set, giving 0 to 2; e.g. spectrum set
        /// and time None gives 1.
        /// </summary>
        public int NbFiles
        {
            get
            {
                int result = 0;
                if (LastFileLocationSpectrum != SnapshotFileLocation.None)
                    result++;
                if (LastFileLocationTime != SnapshotFileLocation.None)
                    result++;
                return result;
            }
        }
    }

    [Serializable]
    public class InspectraModuleSnapshotDiagnose
    {
        public int ModuleNumber;
        /// <summary>
        /// No list is created here, so this field starts null until a caller assigns it.
        /// </summary>
        public List<InspectraSubModuleSnapshotDiagnose> SubModuleDiagnoseObjects;
        public int SnapshotsInterrupted;
    }

    [Serializable]
    public class InspectraSnapshotDiagnose
    {
        /// <summary>
        /// Starts null as well, since this class has no constructor that creates the list.
        /// </summary>
        public List<InspectraModuleSnapshotDiagnose> ModuleDiagnoseObjects;
        public int InputBufferSizeBytes;
        public int InputBufferSizeBytesMax;
        public bool ServerIsRunning;
        public bool SnapshotWritingStopped;
    }
    #endregion		// Inspectra Snapshot Diagnosis

}

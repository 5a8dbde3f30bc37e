/*
 * Serializable diagnose entry for one Inspectra module. It holds job queue counts, throughput and
 * time-share figures, and a link to the thread diagnose entry the module belongs to.
 */
namespace qualelia
{
    using System;

    [Serializable]
    public class OneInspectraModuleDiagnoseObject
    {
        public OneInspectraThreadDiagnoseObject ThreadDiagnoseObject;
        public int NbJobsQueued;
        public int NbJobsQueuedMax;
        public int NbJobsDone;

        public double NbBinsPerSecond;
        public double PercentSpent;
        public double PercentSpentMax;

        public int ModuleNumber;

        public int NbJobsSkipped;

        /// <summary>
        /// Copies every argument into the matching public field. The thread entry is stored as a
        /// reference, so several module entries can point to the same thread object.
        /// </summary>
        public OneInspectraModuleDiagnoseObject(OneInspectraThreadDiagnoseObject threadDiagnoseObject, int moduleNumber, int nbJobsQueued, int nbJobsQueuedMax, int nbJobsDone, double nbBinsPerSecond, double percentSpent, double percentSpentMax, int nbJobsSkipped)
        {
            ModuleNumber = moduleNumber;
            ThreadDiagnoseObject = threadDiagnoseObject;
            NbJobsQueued = nbJobsQueued;
            NbJobsQueuedMax = nbJobsQueuedMax;
            NbJobsDone = nbJobsDone;
            NbBinsPerSecond = nbBinsPerSecond;
            PercentSpent = percentSpent;
            PercentSpentMax = percentSpentMax;
            NbJobsSkipped = nbJobsSkipped; 
        }
    }
}

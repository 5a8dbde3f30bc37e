/*
 * Diagnose record for one Inspectra thread that orders by ThreadNumber, so a list of these sorts
 * by thread number.
 */
namespace qualelia
{
    using System;

    [Serializable]
    public class OneInspectraThreadDiagnoseObject: IComparable
    {
        public double PercentSpent;
        public double PercentSpentMax;
        public InspectraThreadStatus Status;
        public int ThreadNumber;

        public int NbJobsQueued;
        public int NbJobsQueuedMax;
        public int NbJobsSkipped;

        #region IComparable Members

        public int CompareTo(OneInspectraThreadDiagnoseObject other)
        {
            return ThreadNumber.CompareTo(other.ThreadNumber);
        }

        /// <summary>
        /// The as cast turns null or any other type into null, and the typed overload then
        /// dereferences it, which throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            OneInspectraThreadDiagnoseObject other = obj as OneInspectraThreadDiagnoseObject;
            return CompareTo(other);
        }

        #endregion
    }
}

/*
 * Serializable flags, all initially false, telling which of minimum, maximum, RMS, crest and
 * average are used.
 */
using System;

namespace qualelia
{
    [Serializable]
    public class ShadowTimeInfo
    {
        public bool MinimumUsed = false;
        public bool MaximumUsed = false;
        public bool RMSUsed = false;
        public bool CrestUsed = false;
        public bool AverageUsed = false;
    }
}

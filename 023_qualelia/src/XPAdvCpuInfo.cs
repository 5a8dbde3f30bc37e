/*
 * Serializable container pairing one CPU information record with an array of slot records.
 */
using System;

namespace qualelia
{
    [Serializable]
    public class XPAdvCpuInfo
    {
        public CHPCiFullCPUInfo CpuInfo;
        public CHPCiSlotInfo[] RackInfo;
    }
}

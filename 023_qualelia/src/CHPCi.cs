/*
 * Serializable data holders for CPU status, message diagnostics, request results and data
 * interfaces, where each CPU is named by a FullName of the form controller\cpu. Apart from plain
 * fields, the only logic is a field-by-field copy of the message counters and the splitting of
 * FullName into controller and CPU parts. That splitting is written out identically in the short
 * and the full CPU info classes.
 */
using System;
using qualelia;

namespace qualelia
{
    [Serializable]
    public class CHPCiMessageDiag
    {
        public int RecvCount = 0;
        public int SendCount = 0;
        public int SeqErrors = 0;
        public int WatchdogCount = 0;
        public int WatchdogRespCount =0 ;
        public int DiscCount = 0;
        public int DiscRespCount = 0;
        public int ReqCount = 0;
        public int ReqRespCount = 0;

        /// <summary>
        /// Copies all nine counters into a new instance, so the snapshot stays fixed while the
        /// source keeps counting. Any counter added to the class must also be copied here.
        /// </summary>
        public CHPCiMessageDiag Clone()
        {
            CHPCiMessageDiag ret = new CHPCiMessageDiag();
            ret.RecvCount = RecvCount;
            ret.SendCount = SendCount;
            ret.SeqErrors = SeqErrors;
            ret.WatchdogCount = WatchdogCount;
            ret.WatchdogRespCount = WatchdogRespCount;
            ret.DiscCount = DiscCount;
            ret.DiscRespCount = DiscRespCount;
            ret.ReqCount = ReqCount;
            ret.ReqRespCount = ReqRespCount;
            return ret;
        }
    }

    /// <summary>
    /// Pairs a CPU's FullName with its status. FullName must be non-null before CpuName or
    /// ControllerName is read.
    /// </summary>
    [Serializable]
    public class CHPCiCPUInfo
    {
        public CHPCiCPUInfo(string fullname, HPCiCPUStatusEnum status)
        {
            FullName = fullname;
            Status = status;
        }
        public string FullName;
        public HPCiCPUStatusEnum Status;

        public String CpuName
        {
            get
            {
                // Returns the text after the first backslash, but only when at least two
                // characters follow it. "ctrl\cpu" gives "cpu", while "ctrl\c" (backslash at index
                // 4, length 6, and 4 >= 4) gives "".
                int id = FullName.IndexOf('\\');
                if (id < 0 || id >= FullName.Length - 2)
                    return "";
                return FullName.Substring(id + 1);

            }
        }
        public String ControllerName
        {
            get
            {
                // Returns the text before the first backslash. A missing backslash (-1) or one at
                // index 0 gives "", so "ctrl\cpu" yields "ctrl" and "\cpu" yields "".
                int id = FullName.IndexOf('\\');
                if (id <= 0)
                    return "";
                return FullName.Substring(0, id);
            }
        }
    }

	[Serializable]
	public class CHPCiInfo
	{
		public bool MulticastOK;
		public string MulticastAddress;
		public int MulticastPortNr;

        public CHPCiCPUInfo[] CpuInfos;
	}

	[Serializable]
	public class CHPCiCPURequestInfo
	{
		public String FullName;
		public HPCiRequestStatusEnum RequestStatus;
		public String GlobalError;
		public String[] SignalErrors;
	}

	/// <summary>
	/// Request state summarised across all CPUs, with per-CPU status and signal error texts in
	/// CpuInfos.
	/// </summary>
	[Serializable]
	public class CHPCiRequestInfo
	{
		public int SecondsRemaining;
		public int HPCiTimeout;
		public bool AllOk;
		public bool GlobalError;
		public bool AutoDisable;
		public CHPCiCPURequestInfo[] CpuInfos;
	}

	[Serializable]
	public class CHPCiFullCPUInfo
	{
		public String FullName;
		public HPCiCPUStatusEnum Status;
		public CHPCiMessageDiag MessageDiag;
		public int NrOfResources;
		public String IPAddress;
		public Int16 IPPortNr;
		public float CpuLoad;
		public float AgentLoad;
		public int NrOfRequestedSignals;
		public DateTime HPCiTime;
		public int[] TimeClassCycle;
		public int VersionNr;

		/// <summary>
		/// One exchange area for a time class: type, offset and size on the HPCi-to-PC side, and
		/// interface, offset, size and swap flag on the PC-to-HPCi side.
		/// </summary>
		[Serializable]
		public class CHPCiCPUDataInterface
		{
			public int TimeClass;
			// hpci to pc
			public int HPCiItfType;
			public int HPCiOffset;
			public int HPCiSize;

			// pc to hpci
			public int PCItf;
			public int PCOffset;
			public int PCSize;
			public bool PCSwap;

			public string Name;
		} 

		public CHPCiCPUDataInterface[] DataInterfaces;

        public String CpuName
        {
            get
            {
                // Uses the same rule as CHPCiCPUInfo.CpuName, so both classes split a given
                // FullName into the same parts.
                int id = FullName.IndexOf('\\');
                if (id < 0 || id >= FullName.Length - 2)
                    return "";
                return FullName.Substring(id + 1);

            }
        }
        public String ControllerName
        {
            get
            {
                int id = FullName.IndexOf('\\');
                if (id <= 0)
                    return "";
                return FullName.Substring(0, id);
            }
        }
	}

    [Serializable]
    public class CHPCiSlotInfo
    {
        public CHPCiSlotInfo(int boardType, string name)
        {
            BoardType = boardType;
            Name = name;
        }
        public int BoardType;
        public string Name;
    }
} // namespace qualelia

using qualelia.Driver;
using qualelia.Utility;
namespace qualelia
{
    /// <summary>
    /// type of request
    /// </summary>
    public enum DiagnoseRequestType
    {
        /// <summary> id = always 0 </summary>
        RawAbsMemory,

        /// <summary> id = offset </summary>
        RawRelMemory,

        /// <summary> id = always 0 </summary>
        TcpIpConn,

        /// <summary> id = isr index </summary>
        InterruptCounter,

        /// <summary> id = always 0 or 1 </summary>
        CpuUsage,

        /// <summary> id = isr index </summary>
        InterruptInfo,

        /// <summary> id = always 0 </summary>
        S7RequestDiag,

        /// <summary> id = module index </summary>
        FobFastLinkDiag,

        /// <summary> id = always 0 </summary>
        Dgm200PDiag,

        /// <summary> id = isr index </summary>
        HPCiCPUList,

        /// <summary> id = always 0 or 1 </summary>
        HPCiCPUDiag,

        /// <summary> id = always 0 or 1</summary>
        HPCiCtrlDiag,

        /// <summary> id = watchdog index </summary>
        WatchdogStatus,

        /// <summary> id = always 0 or 1 </summary>
        DCF77Status,

        /// <summary> id = always 0 or 1 </summary>
        TimeSync,

        /// <summary> id = module index </summary>
        ScramNetDiag,

        /// <summary> id = module index </summary>
        SDConfigDiag,

        /// <summary> id = module index </summary>
        SDTimingDiag,

        /// <summary> id = always 0 </summary>
        EthernetIPConn,

        /// <summary> id = always 0 </summary>
        TcpIpConnReset,

        /// <summary> id = isr index </summary>
        AsyncModeDiag,

        /// <summary> id = isr index </summary>
        OPCStats,

        /// <summary> id = always 0 or 1 </summary>
        PcLinkState,

        /// <summary> id = unit count </summary>
        S7AnalyzerConn,

        /// <summary> id = module index </summary>
        RawEtherDiag,

        /// <summary> id = module index </summary>
        SimotionDiag,

        /// <summary> id = module index </summary>
        CP1616CtrlDiag,

        /// <summary> id = 0; </summary>
        CaptureConn,    

        /// <summary> id = module index (if > 0) or   0 = total </summary>
        ModbusSerStatus,

        /// <summary> id = counter index </summary>
        FobMGainFilter,

        /// <summary> id = module index </summary>
        XPAdvCPUList,

        /// <summary> id = generic index of CPU </summary>
        XPAdvCPUDiag,

        /// <summary> id = module index </summary>
        FobMLinkDiag,

        /// <summary> id = always 0 </summary>
        TimeSyncSignal,

        /// <summary> id = module index </summary>
        RfmDiag,

        /// <summary> id = module index </summary>
        EGDExchanges,

        /// <summary> id = generic index of CEGDExchange </summary>
        EGDExchangeDiag,

        /// <summary> id = module index </summary>
        DmaModeDiag,

        /// <summary> id = always 0 or 1 </summary>
        CaptureCamConn,
    
        /// <summary> id = module index </summary>
        GenUdpConnections,

        /// <summary> id = generic index of CGenUdpRequest </summary>
        GenUdpConnDiag,

        /// <summary> id = record id (if > 0) or 0 = mmc info </summary>
        MmcInfo,

        /// <summary> id = module index </summary>
        MmcVeDiag,

        /// <summary> id = module index </summary>
        MmcCNodeDiag,

        /// <summary> id = apci board index </summary>
        PlaybackDiag,
        
        /// <summary> id = CGcomNode index </summary>
        GcomDiag,

        /// <summary> id = always 0 </summary>
        DpmsUpnpGlobalStatus,

        /// <summary> id = module index </summary>
        DpmsUpnpSlaveStatus,

        /// <summary> id = module index </summary>
        DpmsUpnpVersionInfo,

        /// <summary> id = module index </summary>
        AnxConnections,

        /// <summary> id = module index </summary>
        AbEthConnections,

        /// <summary> id = module index </summary>
        AbEthConnDiag,

        /// <summary> id = module index </summary>
        GenTcpConnections,

        /// <summary> id = module index * 2 + (0 = senddiag, 1 = recdiag) </summary>
        GenTcpConnDiag,

        /// <summary> id = module index*3 + function (0 = GetLinkModeInfo, 1 = CheckLinkMode, 3 = ForceLinkMode) </summary>
        FobLinkMode,

        /// <summary> id = module index </summary>
        FobLinkProtocol,

        /// <summary> id = module index </summary>
        FobDBoardDiag,

        /// <summary> id = module index </summary>
        FobDLinkDiag,

        /// <summary> id = generic module pointer index </summary>
        FobD5MbitF8Msg,

        /// <summary> id = always 0 </summary>
        CanTcpGlobalStatus,

        /// <summary> id = always 0 </summary>
        RedundantOPCDiag,

        /// <summary> id = module index </summary>
        ModbusMasterConnections,

        /// <summary> id = module index </summary>
        ModbusMasterConnDiag,

        /// <summary> id = ptp pci board index </summary>
        TimeSyncPTPDiag,

        /// <summary> id = custom output index </summary>
        TcpOutputDiag,

        /// <summary> id = always 0 </summary>
        Inspectra,

        /// <summary> id = unit count </summary>
        MultiStationDiag,

        /// <summary> id = always 0 </summary>
        ArchiverDiag,

        /// <summary> id = always 0 </summary>
        InspectraThreadDiagnostics,

        /// <summary> id = always 0 </summary>
        InspectraProfileLoadDiag,

        /// <summary> id = module index </summary>
        FobSTeBoardDiag = 72,

        /// <summary> id = always 0 </summary>
        InspectraSnapshots,

        /// <summary> id = module index </summary>
        FobSTeLinkDiag,

        /// <summary> id = module index </summary>
        FOBSTeActiveChannelDiag,

        /// <summary> id = module index </summary>
        CodesysAnalyzerConn,

        /// <summary> id = module index </summary>
        CodesysModDiag,
 
        /// <summary> id = always 0 </summary>
        DpmsUpnpL2BReqSlave,

        /// <summary> id = modid * 100 </summary>
        CodReqInstanceList,

        /// <summary>
        /// None comes after the numbered members, so its value is not 0. Code must not treat 0 as
        /// "no request".
        /// </summary>
        None,

        /// <summary> id = always 0 </summary>
        InspectraSimpleDiagnose,


        /// <summary> id = modindex </summary>
        SigmatekConnections,

        /// <summary> id = modindex </summary>
        SigmatekModDiag,


        /// <summary> id = modindex </summary>
        Iec61850Connections,


        /// <summary> id = module index </summary>
        FlexAutoDetectRecord,

        /// <summary> id = module index </summary>
        FlexUdpData,

        /// <summary> id = module index </summary> 
        PQU,

        /// <summary> id = ioModuleItfIndex </summary>
        VirtualItfLoad,

        /// <summary> id = module index </summary>
        VirtualModDiag,
        
        /// <summary> id = module index </summary>
        S7RequestDynamicDiag,
    }
}

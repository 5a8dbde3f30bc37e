using System;

namespace qualelia
{
    /// <summary>
    /// Values run on from 0 in order, except GetPhysicalLocations, which is fixed at 106. New
    /// members must not be added in between, or later values would change.
    /// </summary>
    public enum DiagCommandType
    {
        SetFobLinkMode = 0,
        ResetIntCounters,
        ResetFobLinkCounters,
        SetRMSwapModeAndOffset,
        RestartHPCiRequest,
        DoDiagnoseRequest,
        SetScramnetSwapMode,	    //arg[0] bool
        AutodetectSDChannels,
        ResetSDDiag,
        GetSDReqChannelInfo,
        IssueCentralReport,
        GetSDDiagChannelList,
        CreateCFCAddressbook,	    //arg[0] CIoConfig arg[1] string addressbookname
        ReloadAddressbooks,	        //arg[0] CIoConfig arg[1] int moduleindex
        DeleteAddressbooks,
        ResetAsyncModeDiag,	
	
        GetPluginFunctions,
        LoadPcLinkFirmware,
        IdentifyBoard,
        S7AnaTestConnection,
        S7AnaScanBus,
        S7AnaListPCCPItfs,
        S7AnaResetCounters,
        GetNdisAdapters,
        RawEtherLinkInfo,
        XPactLoadProject,  
        XPactReadConfig,	        //arg[0] module index
        XPactWriteConfig,	        //arg[01] filepath to write config to
        CP1616ResetDiag,
        CP1616TraceDump,
        CaptureSearchServers,	    //arg[0] bool getall, arg[1] string[] filterlist
        CaptureConnectServer,
        CaptureIsConnected,
        WriteGinaConfiguration,    //arg[0] config file
        ReadGinaConfiguration,
        CreateModbusSerial,	        //arg [0] modbus file
        RestartXPAdvRequest,
        FM458TestConnection,
        FM458ScanBus,
        FM458CreateAdb,	
        ResetFobMLinkCounters,
        ResetRMDiagCounters,
        ResetDmaModeDiag,
        CaptureCamSearchServers,  // arg[0] flags, arg[1] ip, arg[2] string[] filterlist
        CaptureCamGetCameras,		 // arg[0] flags, arg[1] camera uid, arg[2] filepath to store config in
        DpmsS7TestConnection,
        DpmsS7ScanBus,
        RestartMmcRequest,   //arg[0]integer = record count (0 = all)
        CreateAdbMmcRequest,
        ZipSupportFiles,  //arg[0] moduleindex
        GcomLinkInfo,  //arg[0] moduleindex
        GetDetailedPciInfo,  //arg[0] pci board index
        CreateDpmsUpnpConn,  //arg[0] remote device id (string), arg[1] local device id (string), arg[2] bool TLS
        ForceDpmsUpnpConnect, //arg[0] string connectionname
        GetOpenPcsSessions,  //arg[0] int timeout in ms
        CreateOpenPcsAdb, //arg[0] int sessionindex
        SetDpmsUpnpConfig, //arg[0] _coHMIConfig newValue
        IsDpmsUpnpSupported, //arg[0] moduleindex
        WriteAnxConfig,  //arg[0] string path to file with ascii ANX config
        AbEthResetCounters,	    //args[0] bool reset error variables : true = only sequence errors are reset, false = everything is reset
        ResetFobDLinkCounters,
        FobDReadFlashInfo,
        BoardUpdateFirmware,	// arg[0] -> board index ; arg[1] -> int firmware version (without version byte upwards for FOB-D/E) or byte array of complete firmware
        LoadEthercatAddressbook,	//arg[0] moduleindex
        SetPaduSitConfig,	    // arg = _coHMIConfig
        CreateCanTcpConn,  //arg[0] moduleindex
        SetCanTcpConfig,		// arg[0] byte array of compressed config    ; arg[1] true = check if licenses appropriate, false = setconfig always
        ReadPaduSitConfig,   //arg = int conversionmode
        SendXmlFile,  //arg[0] IQualeliaCFCProgressReporter interface, arg[1] filepath
        UpdatePaduSFirmware,  //arg[0] byte[] array of complete firmware, arg[1] updatetime in seconds, arg[2] program after download or power up
        ModbusMasterResetCounters,	    //args[0] PrintCounters *DiagnoseList
        BoardReadFirmwareInfo,  //args[0] board index
        ExportFobDConfig,  //args[0] module index, args[1] string filename, args[2] IQualeliaCFCProgressReporter
        DoFobDMemoryTest,  //args[0]pci board index
        InspectraRunningConfiguration,
        M1TestConnection,
        M1GetAddressBook,
        InspectraShadowCalculationsInit,
        InspectraShadowCalculationsStop,
        OPCDiagCommands, //args[0]cmdtype,
            //cmdType = 0 : OpcDiagExec_TryRunQualeliaOpcServerExe, no args
            //cmdType = 1 : OpcDiagExec_TryCreateAdb, args[1] = int QualeliaOpcServerState
            //cmdType = 2 : OpcDiagExec_RestartComServerProcess, args[1] = int QualeliaOpcServerState
            //cmdType = 3 : OpcDiagExec_RestartNetServerProcess, args[1] = int QualeliaOpcServerState
            //cmdType = 4 : OpcDiagExecGetQualeliaOpcServerProcessInfo, args[1] = int QualeliaOpcServerState
            //cmdType = 5 : OpcDiagExecStartDcom1, no args
            //cmdType = 6 : OpcDiagExecUpdateFirewall, args[1] = int backdoor mode
            //cmdType = 7 : OpcDiagExecUpdatePublishedSignals, args[1] = string[][] contains signal names to publish, args[2] = string[] path names          
        InspectraThreadDiagnosticsReset,
        GetMultiStationConfig,
        GetSTeSystemInfo,
        ResetFobSTeLinkCounters,
        SendTestEmail,
        InspectraShadowCalculations,
        CodesysScanNetwork,
        CodesysTestConnection,
        CodesysCreateAddressbook, //args[0] moduleindex
        CodesysResetCounters,
        MVSearch,  //args[0] bool - true = searchall (only one server can answer), false = reset serverlist and add results
        MVGetServerInfo, //args[0] serverid
        MVGetProcessInfo, //args[0] serverid, args[1] processname
        AddFirewallPortException,   //args[0] int portnumber, UDP/TCP, args[2] string portname - add UDP/TCP Exception for http port
        SigmatekTestConnection,
        SigmatekResetCounters,
        Iec61850TestConnection,
        Iec61850ResetCounters,
        SetQualeliaClockTime,
        Iec61850Connect,
        LogixCreateAddressbook,
        S7UdpReqGetSystemDiag,
        /// <summary>
        /// The fixed value 106 must not clash with the members before it, which run up from 0.
        /// </summary>
        GetPhysicalLocations = 106,
    }
}

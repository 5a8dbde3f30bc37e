using System.Runtime.Remoting.Messaging;

using qualelia.Server.Archiver;

namespace qualelia
{
    #region diag provider

    /// <summary>
    /// Kind of request sent to an IArchiverDiagnoseProvider.
    /// </summary>
    public enum ArchiverDiagnoseRequestType
    {
        DataStoresPerformance,
    }

    public interface IArchiverDiagnoseProvider
    {
        void ClearRequests();
        /// <summary>
        /// updateTime sets how often the requests are answered.
        /// </summary>
        int SetRequests(ArchiverDiagnoseRequest[] requests, int updateTime);
        
        void Advise(IArchiverDiagnoseEventHandler eventHandler);
        void Unadvise(IArchiverDiagnoseEventHandler eventHandler);

        object DoCommandEx(ArchiverDiagCommandType command, object commandArgs);
    }

    public delegate void ArchiverDiagnoseInfoEventHandler(string servername, int requestId, object[] info);

    /// <summary>
    /// The type of commandArgs and of the return value depends on the command, as described on each
    /// member.
    /// </summary>
    public enum ArchiverDiagCommandType
    {
        /// <summary>
        /// argument: none
        /// success: true if there is at least one data store using non automatic updates
        /// success: false otherwise
        /// </summary>
        HasNonAutoUpdateDataStores,
        /// <summary>
        /// argument: none
        /// success: string[] array with manual trigger name of each data store (unique!), is null if no manual triggers exist
        /// </summary>
        ManualTriggerList,
        /// <summary>
        /// argument: string manual trigger name of the DataStore 
        /// success: none
        /// </summary>
        ResetPerformanceStats,
    }

    #endregion
}

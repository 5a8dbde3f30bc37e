using System.Runtime.Remoting.Messaging;

namespace qualelia
{
    /// <summary>
    /// interface to receive diagnose info
    /// </summary>
    public interface IDiagnoseEventHandler
    {
        /// <summary>
        /// One-way, so diagnose info is delivered without waiting for the client and errors in the
        /// client are not returned.
        /// </summary>
        [OneWay()]
        void OnNewDiagnoseInfo(string serverName, int requestId, object[] info);
    }

    /// <summary>
    /// delegate to receive diagnose info
    /// </summary>
    public delegate void DiagnoseInfoEventHandler(string servername, int requestId, object[] info);
}

/*
 * Receives archiver diagnose results; OneWay calls return without waiting for completion.
 */
using System.Runtime.Remoting.Messaging;

namespace qualelia
{
    public interface IArchiverDiagnoseEventHandler
    {
        [OneWay()]
        void OnNewArchiverDiagnoseInfo(string serverName, int requestId, object[] info);
    }
}

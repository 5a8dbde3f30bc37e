using qualelia.Server.Archiver;

namespace qualelia
{
    /// <summary>
    /// Carries the configuration as LZ4 compressed XML together with its uncompressed size, which
    /// is less data than the plain XML string.
    /// </summary>
    public interface IArchiverCompressedXml
    {
        /// <summary>Get current archiver configuration as compressed xml</summary>
        CompressedXml GetArchiverConfigXmlCompressed();

        /// <summary>Sets a new archiver config given as compressed xml</summary>
        bool SetNewArchiverConfigCompressed(ref CompressedXml newConfig, IValidateCallback callback);

        /// <summary>
        /// Returns false and fills errorMsg when editing cannot start.
        /// </summary>
        bool StartEditing(out string errorMsg);

        void StopEditing();

        object DoCommandEx(ArchiverDiagCommandType command, object commandArgs);

        IArchiverDiagnoseProvider CreateDiagnoseProvider();

        void DeleteDiagnoseProvider();
    }
}

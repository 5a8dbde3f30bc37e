using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Security.Permissions;

namespace qualelia
{
    /// <summary>
    /// allows downloading files (particularly logfile) 
    /// from the qualeliaPDA - ibafilehandling documents gallery
    /// </summary>
    public interface IFileDownload
    {
        /// <summary>
        /// portion of txt bytes (ascii encoding there)
        /// if null, then EOF
        /// </summary>
        byte[] GetNextPortion();

        /// <summary>
        /// cancels the file access
        /// </summary>
        void Cancel();
    }

    /// <summary>
    /// Adds a way to report errors to IFileDownload.
    /// </summary>
    public interface IFileDownload2 : IFileDownload
    {
        /// <summary>
        /// reports an error
        /// </summary>
        void ErrorOccurred(string errorMsg);
    }
}

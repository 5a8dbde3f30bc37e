using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Security.Permissions;

namespace qualelia
{
    /// <summary>
    /// upward function calls to report progress from the server
    /// </summary>
    public interface IQualeliaCFCProgressReporter
    {
        /// <summary>reports progress with percentage</summary>
        /// <param name="percent">0-100, or -1 if no percentage can be reported</param>
        /// <param name="msg">additional info message</param>
        void ReportProgress(int percent, string msg);

        /// <summary>reports completion of the operation</summary>
        /// <param name="error">null, unless an error has occurred, otherwise error object</param>
        void Completed(Exception error);

    }
}

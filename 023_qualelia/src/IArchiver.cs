using System;
using System.Runtime.Remoting.Messaging;

using qualelia.Server.Archiver;

namespace qualelia
{
    /// <summary>
    /// Remote interface to the archiver. SetNewArchiverConfiguration and
    /// ValidateArchiverConfiguration take the configuration by ref, so the server can return a
    /// changed copy to the caller.
    /// </summary>
    public interface IArchiver
    {
        /// <summary>Get current archiver config</summary>
        /// <returns>reference to current config</returns>
        ArchiverConfiguration ArchiverConfig { get; }

        /// <summary>Sets a new archiver config</summary>
        /// <param name="newConfig">new config</param>
        /// <param name="callback">call back interface for validation errors</param>
        /// <returns>true when succesful</returns>
        bool SetNewArchiverConfiguration(ref ArchiverConfiguration newConfig, IValidateCallback callback);

        /// <summary>Validates a new archiver config</summary>
        /// <param name="newConfig">new config</param>
        /// <param name="callback">call back interface for validation errors</param>
        /// <returns>true when succesful</returns>
        bool ValidateArchiverConfiguration(ref ArchiverConfiguration newConfig, IValidateCallback callback);

        /// <summary>Start or stop the archiver manually</summary>
        /// <param name="levelIndex">level to start</param>
        /// <param name="bStart">true when start, otherwise stop</param>
        void ManualTrigger(int levelIndex, bool bStart);

        /// <summary>Checks if path for storing data has been set correctly</summary>
        /// <param name="path">path to test</param>
        /// <param name="username">username (windows credential) used for accessing specified path</param>
        /// <param name="password">password (windows credential) used for accessing specified path</param>
        /// <param name="bCreatePath">if true, the path is created when it doesn't exist</param>
        /// <param name="errorMsg">out parameter for error in case of failure</param>
        /// <returns>true when succesful</returns>
        bool TestPath(string path, string username, string password, bool bCreatePath, out string errorMsg);

        /// <summary>Returns archiver status</summary>
        /// <returns>current archiver status</returns>
        ArchStatus ArchiverStatus
        {
            get;
        }

        /// <summary>Advise an eventhandler to this interface</summary>
        /// <param name="eventHandler">interface for archiver events</param>
        void Advise(IArchiverEventHandler eventHandler, ArchiverEventFlag flag);

        /// <summary>Unadvise an eventhandler from this interface</summary>
        /// <param name="eventHandler"></param>
        void Unadvise(IArchiverEventHandler eventHandler, ArchiverEventFlag flag);
    } //end IArchiver

    /// <summary>
    /// Flags that can be combined with bitwise OR. All is the OR of the three single flags, 1 | 2 |
    /// 4 = 7.
    /// </summary>
    [Flags]
    public enum ArchiverEventFlag
    {
        ArchiverStarted = 1,
        ArchiverStopped = 2,
        ConfigChanged = 4,
        All = 0x7
    }

    /// <summary>
    /// The methods are one-way, so the server does not wait for the client, and exceptions thrown
    /// by the client do not reach the server.
    /// </summary>
    public interface IArchiverEventHandler
    {
        /// <summary>Called when the archiver is started</summary>
        [OneWay()]
        void OnArchiverStarted(string serverName);

        /// <summary>Called when the archiver is stopped</summary>
        [OneWay()]
        void OnArchiverStopped(string serverName);

        /// <summary>Called when the archiver configuration has changed</summary>
        [OneWay()]
        void OnArchiverConfigChanged(string serverName, string initiator);
    } //end IArchiverEventHandler
}

namespace qualelia
{
    /// <summary>
    /// String based version of IArchiver. On success the ref string holds the configuration XML
    /// that was set.
    /// </summary>
    public interface IArchiverXml
    {
        /// <summary>Get current archiver configuration in xml format</summary>
        /// <returns>archiver config as xml</returns>
        string GetArchiverConfigAsXml();

        /// <summary>Sets a new archiver config</summary>
        /// <param name="newConfig">new archiver config xml - upon succesfull sets new config xml</param>
        /// <param name="callback">call back interface for validation errors</param>
        /// <returns>true when succesful</returns>
        bool SetNewArchiverConfiguration(  ref string newConfig, IValidateCallback callback);
    }
}

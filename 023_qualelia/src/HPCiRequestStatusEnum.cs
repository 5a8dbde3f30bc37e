namespace qualelia
{
    /// <summary>
    /// status of the hpci requests
    /// </summary>
    public enum HPCiRequestStatusEnum { 
        /// <summary>
        /// Order sets the integer values. New states must be added at the end.
        /// </summary>
        Inactive, 
        Disconnected, 
        Discovering, 
        Discovered,
        Requesting,
        RequestOK,
        RequestError,
        WaitingForResource
    }
}

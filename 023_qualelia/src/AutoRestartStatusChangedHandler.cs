namespace qualelia
{
    /// <summary>
    /// delegate to receive changes of the auto restart status
    /// </summary>
    public delegate void AutoRestartStatusChangedHandler(string src, int serverStatus);
}

namespace qualelia.Utility
{
    /// <summary>
    /// Finds services on the network; a host that answered is reported as a HostResponse.
    /// </summary>
    public class ServiceLocator
    {
        [Serializable]
        public class HostResponse
        {
        }
    }
}

namespace qualelia.Utility
{
    /// <summary>
    /// Serial port settings of a COM interface, as stored in its configuration (as integers).
    /// </summary>
    public class CommBase
    {
        public enum Parity
        {
            none
        }

        public enum StopBits
        {
            one
        }
    }
}

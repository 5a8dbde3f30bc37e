/*
 * Exception carrying a single string key next to a caller-supplied message passed to the base
 * exception.
 */
namespace qualelia.Computations
{
    public sealed class KeyedValue : ComputeException
    {
        readonly string key;

        public string Key
        {
            get
            {
                return key;
            }
        }

        public KeyedValue(string key, string message) : base(message)
        {
            this.key = key;
        }
    }
}

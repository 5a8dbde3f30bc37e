/*
 * Wraps a mutable byte array; the constructor installs a fresh zeroed 64-byte array, and
 * Bytes(value) replaces it with any array, including null.
 */
namespace com.teldevel.cps.rt
{
    public class ByteBlock
    {
        private byte[] bytes;
        [System.Runtime.CompilerServices.SpecialName]
        public byte[] Bytes()
        {
            return bytes;
        }
        public ByteBlock()
        {
            Bytes(new byte[64]);
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void Bytes(byte[] value)
        {
            bytes = value;
            return;
        }
    }
}

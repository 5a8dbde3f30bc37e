/*
 * Base for buffers that hand out a byte array and its length through accessor methods; derived
 * types set both through the protected setters and implement Grow by swapping in a new array.
 */
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.Runtime
{
    public abstract class ByteBufferBase
    {
        private byte[] data;

        private int length;
        [SpecialName]
        public byte[] Data()
        {
            return data;
        }
        [SpecialName]
        protected void SetData(byte[] value)
        {
            data = value;
        }
        [SpecialName]
        public int Length()
        {
            return length;
        }
        [SpecialName]
        protected void SetLength(int value)
        {
            length = value;
        }
        /// <summary>
        /// Implementations replace the array and update Length, so callers should fetch Data()
        /// again after growing.
        /// </summary>
        public abstract void Grow(int newSize);
    }
    
}

using System;

namespace com.teldevel.cps.rt
{
    public abstract class ByteBufferBase
    {
        /// <summary>
        /// The underlying managed byte array.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// The length of the managed buffer. Cannot be negative.
        /// </summary>
        private int length;

        /// <summary>
        /// Increases the size of the underlying buffer, retaining
        /// the previous content. Cannot be larger than 2GB.
        /// </summary>
        public abstract void Grow(int size);

        protected void SetData(byte[] a)
        {
            data = a;
        }

        public int GetLength()
        {
            return length;
        }

        public byte[] GetData()
        {
            return data;
        }

        protected void SetLength(int a)
        {
            length = a;
        }
    }

    /// <summary>
    /// A basic managed implementation of ByteBuffer.
    /// </summary>
    public sealed class ByteBuffer : ByteBufferBase
    {
        /// <summary>
        /// The underlying managed byte array.
        /// </summary>
        private byte[] buffer;

        public ByteBuffer(byte[] data)
        {
            buffer = data;
            SyncBase();
        }

        private void SyncBase()
        {
            SetLength(buffer.Length);
            SetData(buffer);
        }

        /// <summary>
        /// Increases the size of the underlying buffer, retaining
        /// the previous content. Cannot be larger than 2GB.
        /// </summary>
        public override void Grow(int a)
        {
            // The mask tests bits 30 and 31. Any current length of 1073741824 bytes or more
            // throws.
            if ((GetLength() & 3221225472L) != 0L)
            {
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }

            // The new size may equal the current length, but it may not be smaller.
            if (a < GetLength())
            {
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            }

            byte[] array = new byte[a];

            // Old content is copied to the end of the new array. Growing 4 bytes to 10 places them
            // at indices 6 to 9 and leaves 0 to 5 zeroed.
            Buffer.BlockCopy(buffer, 0, array, a - GetLength(), GetLength());
            buffer = array;
            SyncBase();
        }
    }
}

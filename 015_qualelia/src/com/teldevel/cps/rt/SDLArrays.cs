using System;

namespace com.teldevel.cps.rt
{
    public abstract class ByteBufferAllocator
    {
        private byte[] data;
        private int length;
        public abstract void GrowFront(int newSize);

        public int Length
        {
            get { return length; }
            protected set { length = value; }
        }

        public byte[] Data
        {
            get { return data; }
            protected set { data = value; }
        }
    }

    /// <summary>
    /// GrowFront keeps the existing bytes at the end of the new array. For example, Length 10 grown
    /// to 16 puts the old bytes at indexes 6 through 15.
    /// </summary>
    public sealed class ByteArrayAllocator : ByteBufferAllocator
    {
        private byte[] array;
        public override void GrowFront(int newSize)
        {
            if ((Length & 3221225472L) != 0)
            {
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }
            // Shrinking is refused, because the existing bytes would not fit.
            if (newSize < Length)
            {
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            }
            byte[] grown = new byte[newSize];
            Buffer.BlockCopy(array, 0, grown, newSize - Length, Length);
            array = grown;
            UpdateState();
        }

        public ByteArrayAllocator(byte[] buffer)
        {
            array = buffer;
            UpdateState();
        }
        /// <summary>
        /// Length and Data always mirror the current array.
        /// </summary>
        private void UpdateState()
        {
            Length = array.Length;
            Data = array;
        }
    }
}

/*
 * Wraps a byte array together with its length and can grow it to a larger size, keeping the old
 * bytes at the end of the new array.
 */
using System;
namespace com.teldevel.cps.rt
{
    public abstract class ByteBufferBase
    {
        int _size;
        public int Length
        {
            get { return _size; }
            protected set { _size = value; }
        }

        protected ByteBufferBase()
        {
        }

        public byte[] Data
        {
            get { return dataVal; }
            protected set { dataVal = value; }
        }
        byte[] dataVal;

        public abstract void Grow(int newsize);
    }

    public sealed class ByteBuffer : ByteBufferBase
    {
        void SetInternalData()
        {
            // Length and Data are kept in step with the private array, so after Grow both refer to
            // the new array.
            Length = data.Length;
            Data = data;
        }

        public ByteBuffer(byte[] data) : base()
        {
            this.data = data;
            SetInternalData();
        }

        public override void Grow(int newsize)
        {
            if ((Length & 3221225472L) != 0L)
            {
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }
            // A negative newsize also throws here, because Length is never negative.
            if (newsize < Length)
            {
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            }
            byte[] newData = new byte[newsize];
            // Old bytes are right-aligned: growing a 4-byte buffer to 10 places them at indexes 6
            // to 9 and leaves 0 to 5 zero.
            Buffer.BlockCopy(data, 0, newData, newsize - Length, Length);
            data = newData;
            SetInternalData();
        }
        byte[] data;
    }
}

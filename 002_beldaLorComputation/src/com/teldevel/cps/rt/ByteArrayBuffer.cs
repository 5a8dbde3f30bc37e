/*
 * Wraps a byte array as a ByteBufferBase and keeps the base class's data and length in step with
 * it. Grow swaps in a larger array and places the old bytes at its end.
 */
namespace com.teldevel.cps.rt
{
    public sealed class ByteArrayBuffer : ByteBufferBase
    {
        private byte[] _buffer;

        /// <summary>
        /// Copies the current array and its length into the base class. It must run after every
        /// change to _buffer, or GetData and GetLength return stale values.
        /// </summary>
        private void Update()
        {
            SetLength(_buffer.Length);
            SetData(_buffer);
        }

        public ByteArrayBuffer(byte[] buffer)
        {
            _buffer = buffer;
            Update();
        }

        public override void Grow(int newSize)
        {
            // Throws once the current length has either of its two top bits set, that is at
            // 0x40000000 bytes or more.
            if ((uint)(GetLength() & 0xC0000000u) != 0)
            {
                throw new System.Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }

            if (newSize < GetLength())
            {
                throw new System.Exception("ByteBuffer: cannot truncate buffer.");
            }

            var array = new byte[newSize];
            // Old bytes go to the end of the new array: growing 4 bytes to 10 copies them to
            // offsets 6 to 9, and offsets 0 to 5 stay zero. An equal size is allowed and copies at
            // offset 0.
            System.Buffer.BlockCopy(_buffer, 0, array, newSize - GetLength(), GetLength());
            _buffer = array;
            Update();
        }
    }

    public abstract class ByteBufferBase
    {
        private byte[] _data;

        private int _length;

        public abstract void Grow(int newSize);

        protected void SetData(byte[] data)
        {
            _data = data;
        }

        protected void SetLength(int length)
        {
            _length = length;
        }

        public byte[] GetData()
        {
            return _data;
        }

        public int GetLength()
        {
            return _length;
        }
    }
}

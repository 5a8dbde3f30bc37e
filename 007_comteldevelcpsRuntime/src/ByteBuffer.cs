using System;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    ///  Abstract ByteBuffer that encapsulates the usage of an array of bytes
    /// </summary>

    public abstract class ByteBufferBase
    {
        private byte[] _data;                  // The array of bytes
        private int _length;                   // Length of the array of bytes

        public int Length()
        {
            return this._length;
        }

        protected void SetLength(int length)
        {
            this._length = length;
        }
        
        /// <summary>
        ///      Returns the byte array that stores the data of the ByteBuffer
        /// </summary>
        /// <returns></returns>

        public byte[] Data()
        {
            return this._data;
        }
        
        /// <summary>
        ///     Abstract function that grows the Buffer to a specific length
        /// </summary>
        /// <param name="length"> Length to which this Buffer should grow </param>
        public abstract void EnsureCapacity(int length);
        
        /// <summary>
        ///      This function cascades the byte array, no content is copied
        /// </summary>
        /// <param name="bytes">Byte array that should be used as underlying data structure</param>

        protected void SetData(byte[] bytes)
        {
            this._data = bytes;
        }
    }

    /// <summary>
    ///      Implementation of the abstract ByteBuffer.
    ///      The array will be filled bottom-up with data.
    /// </summary>

    public sealed class ByteBuffer : ByteBufferBase
    {
        private byte[] _buffer;
        private void UpdateData()
        {
            SetLength(_buffer.Length);
            SetData(_buffer);
        }

        public ByteBuffer(byte[] a)
        {
            _buffer = a;
            UpdateData();
        }
        
        /// <summary>
        ///          Grows the buffer to the given length, the existing data is moved to its end
        /// </summary>
        /// <param name="length">New length of the buffer</param>
        /// <exception cref="Exception"></exception>
        
        public override void EnsureCapacity(int length)
        {
            // Throws once the current length is 0x40000000 (2^30) or more, or negative, whatever
            // the requested length.
            if ((Length() & ~0x3FFFFFFF) != 0)
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            // Equal length is allowed and produces a fresh copy of the same size.
            if (length < Length())
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            var array = new byte[length];
            // Existing bytes are moved to the end. Growing a 4-byte buffer to 8 puts the old bytes
            // at indexes 4 to 7 and leaves zeros at indexes 0 to 3, which matches a buffer filled
            // from the back.
            Buffer.BlockCopy(_buffer, 0, array, length - Length(), Length());
            _buffer = array;
            UpdateData();
        }
    }
}

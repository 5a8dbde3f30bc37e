/*
 * Wraps a caller-supplied byte array as the backing store of a ByteBufferBase, pushing the array
 * and its length into the base after construction and again after each Grow.
 */
using System;


namespace com.teldevel.cps.Runtime
{
    public sealed class ByteBuffer2 : ByteBufferBase
    {
        private byte[] buffer;
        public ByteBuffer2( byte[] data )
        {
            // The array reference is kept, not copied, so later writes by the caller show up in
            // Data().
            buffer = data;
            UpdateBase();
        }
        private void UpdateBase( )
        {
            SetLength(buffer.Length);
            SetData(buffer);
        }
        public override void Grow( int newSize )
        {
            if ( ( Length() & 3221225472L ) != 0L )
            {
                throw new Exception( "ByteBuffer: cannot grow buffer beyond 2 gigabytes." );
            }
            if ( newSize < Length() )
            {
                throw new Exception( "ByteBuffer: cannot truncate buffer." );
            }
            byte[] array = new byte[newSize];
            // Old bytes go to the end of the new array, so the added space is at the front:
            // growing a 4-byte buffer to 10 puts the old bytes at indices 6 to 9 and leaves 0 to 5
            // zero.
            Buffer.BlockCopy(buffer, 0, array,  newSize - Length(), Length());
            buffer = array;
            UpdateBase( );
        }
    }
}

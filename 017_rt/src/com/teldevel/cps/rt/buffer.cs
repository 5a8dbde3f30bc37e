/*
 * Wraps a byte array so its length and contents are exposed through the base properties, which
 * Grow replaces with those of a larger array.
 */
using System;
using System.Runtime;
using System.Runtime.Versioning;

namespace com.teldevel.cps.rt {
	public abstract class ByteBufferBase {

        private byte[] data;
        private int length;

		public byte[] Data { get => data; protected set => data = value; }
		public int Length { get => length; protected set => length = value; }
        public abstract void Grow(int minCapacity);
    }

    public sealed class ByteBuffer: ByteBufferBase {

        private byte[] buffer;
        public ByteBuffer(byte[] data) {
            this.buffer = data;
            Initialize();
        }
		public override void Grow(int minCapacity) {
                // Throws when Length has bit 30 set, that is for any length of 1,073,741,824 or
                // more.
                if ((Length & 0xC0000000) != 0)
                    throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");

                if (minCapacity < Length)
                    throw new Exception("ByteBuffer: cannot truncate buffer.");

                var array = new byte[minCapacity];
                // The old bytes are copied to the end of the new array, so growing [1,2] to a
                // capacity of 4 gives [0,0,1,2].
                Buffer.BlockCopy(buffer, 0, array, minCapacity - Length, Length);
                this.buffer = array;
                Initialize();
            }

		private void Initialize()
        {
            Length = this.buffer.Length;
            Data = this.buffer;
        }
    }
}

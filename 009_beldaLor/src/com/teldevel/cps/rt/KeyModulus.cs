/*
 * Reads and writes a fixed run of 64 bytes at a position in a BufferView. WithSegment or
 * Initialize binds the struct to a KeySegment, and then GetByte and SetByte address
 * segment.Oh1f1CnhGV8oZ2u4() plus an index. ToByteBlock copies all 64 bytes out. Write and
 * WriteBytes push 64 bytes into a BufferBuilder and wrap the result in an Offset.
 */
namespace com.teldevel.cps.rt
{
    public struct KeyModulus : com.teldevel.cps.rt.IRecord
    {
        private KeySegment segment;
        /// <summary>
        /// Initialize changes this struct copy and the copy is returned; KeyRecord.Modulus hands
        /// out that returned value.
        /// </summary>
        public com.teldevel.cps.rt.KeyModulus WithSegment(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            Initialize(position, buffer);
            return this;
        }
        public void Initialize(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            segment = new KeySegment(position, buffer);
        }
        public byte GetByte(int index)
        {
            // FillByteBlock uses indices 0 to 63; index 5 reads the byte 5 past the segment base.
            return segment.Pzeri7QW83lL().D3Zq0EgDL(segment.Oh1f1CnhGV8oZ2u4() + index);
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyModulus> Write(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.ByteBlock block)
        {
            if (block == null)
            {
                return default(com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyModulus>);
            }

            // WriteBytes starts at bytes[63], so an array shorter than 64 throws
            // IndexOutOfRangeException and a null array throws NullReferenceException.
            byte[] bytes = block.Bytes();
            return WriteBytes(builder, bytes);
        }
        public void SetByte(int index, byte value)
        {
            segment.Pzeri7QW83lL().blw(segment.Oh1f1CnhGV8oZ2u4() + index, value);
        }
        public com.teldevel.cps.rt.ByteBlock ToByteBlock()
        {
            com.teldevel.cps.rt.ByteBlock block = new com.teldevel.cps.rt.ByteBlock();
            FillByteBlock(block);
            return block;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public com.teldevel.cps.rt.BufferView Buffer()
        {
            return segment.Pzeri7QW83lL();
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyModulus> WriteBytes(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            builder.bnm(1, 64);
            // Pushes from bytes[63] down to bytes[0]: index 64 pushes bytes[63] first, and index 1
            // pushes bytes[0] last.
            for (int index = 64; index > 0;  index--)
            {
                builder.La3KrwX5S_sxA(bytes[index - 1]);
            }

            return new com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyModulus>(builder.oEg8lQ2gQg2aZ9M0());
        }
        public void FillByteBlock(com.teldevel.cps.rt.ByteBlock block)
        {
            // This replaces whatever array the block held, so the array made by the ByteBlock
            // constructor in ToByteBlock is dropped.
            block.Bytes(new byte[64]);
            for (int index = 0; index < 64; index++)
            {
                block.Bytes()[index] = GetByte(index);
            }
        }
    }
}

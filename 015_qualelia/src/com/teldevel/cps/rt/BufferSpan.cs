/*
 * Pairs a ByteBuffer with a start position in a value type whose setters are private, so only the
 * constructor assigns them.
 */
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{
    public struct BufferSpan
    {
        private int start;

        private ByteBuffer source;

        public BufferSpan(int start, ByteBuffer source) : this()
        {
            this.SetSource(source);
            this.SetStart(start);
        }

        [SpecialName]
        private void SetStart(int value)
        {
            this.start = value;
        }

        [SpecialName]
        private void SetSource(ByteBuffer value)
        {
            this.source = value;
        }

        [SpecialName]
        public ByteBuffer GetSource()
        {
            return this.source;
        }

        [SpecialName]
        public int GetStart()
        {
            return this.start;
        }
    }
}

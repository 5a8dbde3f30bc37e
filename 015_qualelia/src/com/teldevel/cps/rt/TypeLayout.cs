/*
 * Builds a sequential memory layout. Each AddMember call places a member at the next offset
 * rounded up to that member's alignment, grows Size past it, and raises the layout's Alignment to
 * the largest seen. Call order therefore fixes the offsets. AlignedSize gives the padded size used
 * when this layout is nested as a member.
 */
using System;
using System.Linq;

namespace com.teldevel.cps.rt
{
    internal class TypeLayout
    {
        internal uint Size;
        internal byte Alignment;
        internal System.Collections.Generic.List<ValueTuple<TypeLayout, uint>> Members;
        internal uint AddMember(TypeLayout member) 
        {
            this.Alignment = System.Math.Max(this.Alignment, member.Alignment);
            uint offset = AlignUp(this.Size, member.Alignment);
            this.Size = offset + member.AlignedSize;
            Members.Add(new System.ValueTuple<TypeLayout, uint>(member, offset));
            return offset;
        }

        internal void LimitAlignment(byte pack)
        {
            // A pack of zero means no limit. A nonzero pack can only lower Alignment, which
            // changes AlignedSize but not offsets already assigned.
            if (pack != 0)
            {
                this.Alignment = System.Math.Min((byte)pack, this.Alignment);
            }
        }
        internal TypeLayout(uint size, byte alignment)
        {
            this.Size = size;
            this.Alignment = alignment;
            this.Members = new System.Collections.Generic.List<ValueTuple<TypeLayout, uint>>();
        }
        internal uint AlignedSize
        {
            get
            {
                return AlignUp(this.Size, this.Alignment);
            }
        }
        internal static TypeLayout CreateEmpty() 
        {
            return new TypeLayout(0u, 1);
        }

        private static uint AlignUp(uint value, byte alignment) 
        {
            // The mask only works when alignment is a power of two; for example, value 5 with
            // alignment 4 gives (5+3)&~3 = 8.
            return (value + (alignment - 1U)) & (~(alignment - 1U));
        }
        internal void EnsureSize(uint size) 
        {
            this.Size = Math.Max(size, this.Size);
        }
    }
}

/*
 * Tracks a block's peak size and alignment so that blocks can be packed one after another,
 * recording each merged slot with the offset it was placed at.
 */
using System;
using System.Collections.Generic;

namespace com.teldevel.cps.rt {
    internal partial class AlignedSlot {
        internal void UpdateMax(uint size) {
            this.peakSize = Math.Max(size, this.peakSize);
        }

        private static uint Align(uint value, byte alignment) {
            // Rounds value up to a multiple of alignment, which holds only for powers of two: for
            // 13 with alignment 8, (13+7)&~7 gives 16. Alignment 0 yields 0.
            return ((value + ((uint) alignment - 1u)) & ~((uint) alignment - 1u));
        }

        internal void UpdateMin(byte value) {
            if (value != 0) {
                this.alignment = Math.Min(value, this.alignment);
            }
        }

        internal AlignedSlot(uint size, byte alignment) {
            this.peakSize = size;
            this.alignment = alignment;
            this.mergedFrom = new List<(AlignedSlot, uint)>();
        }

        internal static AlignedSlot Create() {
            return new AlignedSlot(0u, 1);
        }

        internal uint GetAlignedSize() {
            return Align(this.peakSize, this.alignment);
        }

        /// <summary>
        /// Places other at the next offset aligned to other's alignment. For example, with this
        /// slot at peak 5 and alignment 4 and other at peak 6 and alignment 8, the offset is 8, the
        /// new peak is 8+8=16, the alignment becomes 8, and 8 is returned.
        /// </summary>
        internal uint Merge(AlignedSlot other) {
            this.alignment = Math.Max(this.alignment, other.alignment);
            uint offset = Align(this.peakSize, other.alignment);
            this.peakSize = offset + other.GetAlignedSize();
            this.mergedFrom.Add((other, offset));
            return offset;
        }
    }
}

/*
 * Wraps one int index in a value type.
 */
using System;

namespace com.teldevel.cps.rt
{
    public struct RootOffset
    {
        public int Index;

        public RootOffset(int index)
        {
            this.Index = index;
        }
    }
}

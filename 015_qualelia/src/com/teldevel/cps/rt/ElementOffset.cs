/*
 * Wraps a single int position in a value type.
 */
namespace com.teldevel.cps.rt
{
    public struct ElementOffset
    {
        public int Position;

        public ElementOffset(int position)
        {
            this.Position = position;
        }
    }
}

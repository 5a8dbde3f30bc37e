/*
 * Wraps an int value tagged by a struct type parameter T.
 */
namespace com.teldevel.cps.rt
{
    public struct TypedOffset<T> where T : struct
    {
        public int Value;

        public TypedOffset(int value)
        {
            this.Value = value;
        }
    }
}

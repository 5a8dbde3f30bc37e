/*
 * Holds one TaggedValue, which is null by default. UnionTable.PackTo fills the holder and
 * UnionTable.Pack reads from it.
 */
namespace com.teldevel.cps.Runtime
{
    public class ValueHolder
    {
        private TaggedValue value;

        public TaggedValue GetValue()
        {
            return value;
        }

        public ValueHolder()
        {
            SetValue(null);
        }

        public void SetValue(TaggedValue value)
        {
            this.value = value;
        }
    }
}

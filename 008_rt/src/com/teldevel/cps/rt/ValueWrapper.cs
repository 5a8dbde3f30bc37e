/*
 * Mutable holder for one TypedValue, null until set; BufferTable.FillWrapper replaces it and
 * BufferTable.ReadValue reads it.
 */
using com.teldevel.cps.rt;

namespace com.teldevel.cps.rt
{
  public class ValueWrapper
  {
    private TypedValue value;

    public TypedValue Value()
    {
      return this.value;
    }

    public void SetValue(TypedValue newValue)
    {
      this.value = newValue;
    }

    public ValueWrapper()
    {
      this.SetValue(null);
    }
  }
}

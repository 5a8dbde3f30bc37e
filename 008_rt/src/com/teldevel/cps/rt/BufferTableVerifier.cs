/*
 * Checks a kind-plus-value table: its kind field, then the union that kind selects, through
 * RecordValidator.Validate.
 */
using com.teldevel.cps.rt;

namespace com.teldevel.cps.rt
{
  public static class BufferTableVerifier
  {
    public static bool Verify(BitChecker checker, uint position)
    {
      return checker.StartTable(position) && checker.CheckField(position, 4, 1UL, 1UL, false) && checker.CheckUnion(position, 4, 6, new CheckDelegate(RecordValidator.Validate), false) && checker.EndTable(position);
    }
  }
}

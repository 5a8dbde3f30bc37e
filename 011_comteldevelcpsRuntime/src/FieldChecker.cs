/*
 * Checks a command table's bounds, its one-byte kind at offset 4 and its union at offset 6 against
 * KindValidators, and stops at the first failure.
 */
namespace com.teldevel.cps.Runtime
{
   public static class FieldChecker
   {
      public static bool Verify(IValidationReader reader, uint tablePosition)
      {
         return reader.VerifyTableStart(tablePosition) && reader.VerifyField(tablePosition, 4, 1ul, 1ul, false) && reader.VerifyUnion(tablePosition, 4, 6, new UnionValidator(KindValidators.Validate), false) && reader.VerifyTableEnd(tablePosition);
      }
   }
}

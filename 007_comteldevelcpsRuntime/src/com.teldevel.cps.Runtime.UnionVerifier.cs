/*
 * Checks a union table in order: table start, the one-byte kind field at 4, the value at 6 through
 * UnionKindValidator.CheckKind, then table end.
 */
namespace com.teldevel.cps.Runtime
{
    public static class UnionVerifier
    {
        public static bool Verify(IFlagReader reader, uint tablePosition)
        {
            return reader.VerifyTableStart(tablePosition) && reader.VerifyField(tablePosition, 4, 1uL, 1uL, false) && reader.VerifyUnion(tablePosition, 4, 6, UnionKindValidator.CheckKind, false) && reader.VerifyTableEnd(tablePosition);
        }
    }
}

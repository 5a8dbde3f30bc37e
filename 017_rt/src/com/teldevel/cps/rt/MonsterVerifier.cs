/*
 * Checks a Monster table's start, the struct at offset 4 with 16-byte parameters, the struct at
 * offset 6 with 64-byte parameters, then its end.
 */
namespace com.teldevel.cps.rt;

public static class MonsterVerifier
{
  public static bool VerifyMonster(ProtoReader reader, uint tablePosition)
  {
    return reader.VerifyTableStart(tablePosition) && reader.VerifyField(tablePosition, 4, 16UL /*0x10*/, 1UL, false) && reader.VerifyField(tablePosition, 6, 64UL /*0x40*/, 1UL, false) && reader.VerifyTableEnd(tablePosition);
  }
}

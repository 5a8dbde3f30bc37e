/*
 * Verifies a table that has no fields by checking only its start and end.
 */
namespace com.teldevel.cps.rt;

public static class TableVerifier
{
  public static bool VerifyField(ProtoReader reader, uint tablePosition)
  {
    return reader.VerifyTableStart(tablePosition) && reader.VerifyTableEnd(tablePosition);
  }
}

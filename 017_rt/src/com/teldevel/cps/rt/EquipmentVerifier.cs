/*
 * Checks an Equipment table: its start, three uint fields with 4-byte parameters, a byte vector at
 * offset 8, then its end. The check stops at the first failure.
 */
namespace com.teldevel.cps.rt;

public static class EquipmentVerifier
{
  public static bool VerifyEquipment(ProtoReader reader, uint tablePosition)
  {
    return reader.VerifyTableStart(tablePosition) && reader.VerifyField(tablePosition, 4, 4UL, 4UL, false) && reader.VerifyField(tablePosition, 6, 4UL, 4UL, false) && reader.VerifyVectorOfData(tablePosition, 8, 1UL, false) && reader.VerifyField(tablePosition, 10, 4UL, 4UL, false) && reader.VerifyTableEnd(tablePosition);
  }
}

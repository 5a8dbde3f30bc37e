/*
 * Validates a LicenseRecord at position by checking slots 4, 6 and 10, running bon on slot 8, then
 * boq; the first false ends the chain.
 */
namespace com.teldevel.cps.rt
{
    public static class LicenseRecordChecks
    {
        public static bool IsValid(com.teldevel.cps.rt.IBitReader reader, uint position)
        {
            return reader.G0Rei11ROiRv4hGFcRkgft(position) && reader.boc(position, 4, 4ul, 4ul, false) && reader.boc(position, 6, 4ul, 4ul, false) && reader.bon(position, 8, 1ul, false) && reader.boc(position, 10, 4ul, 4ul, false) && reader.boq(position);
        }
    }
}

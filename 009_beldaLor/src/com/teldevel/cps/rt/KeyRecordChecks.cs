/*
 * Validates a KeyRecord at position by chaining reader checks on slots 4 and 6, stopping at the
 * first false.
 */
namespace com.teldevel.cps.rt
{
    public static class KeyRecordChecks
    {
        public static bool IsValid(com.teldevel.cps.rt.IBitReader reader, uint position)
        {
            return reader.G0Rei11ROiRv4hGFcRkgft(position) && reader.boc(position, 4, 16ul, 1ul, false) && reader.boc(position, 6, 64ul, 1ul, false) && reader.boq(position);
        }
    }
}

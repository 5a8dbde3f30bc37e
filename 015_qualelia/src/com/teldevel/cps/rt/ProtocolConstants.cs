/*
 * Holds two four-byte size constants; Initialize has an empty body.
 */
namespace com.teldevel.cps.rt
{
    public static class ProtocolConstants
    {
        public const int SizeOfUOffset = 4;

        public const int SizeOfInt = 4;

        public static void Initialize()
        {
        }
    }
}

/*
 * Validates a four-byte field at a position; all three BitChecker calls must pass, left to right,
 * stopping at the first false.
 */
namespace com.teldevel.cps.rt {
    public static class MemberRangeCheck {
        public static bool IsValidFourByteField(BitChecker checker, uint position) {
            return
                checker.adb(position) &&
                checker.zX8BWphT2b7JwRd_F(position, 4, 4ul, 4ul, false) &&
                checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }
}

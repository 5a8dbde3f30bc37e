/*
 * Runs the same three checks as the bool field check: the table at position passes only if each
 * verifier call succeeds, with field 4 checked using 1 and 1.
 */
namespace com.teldevel.cps.Runtime {
    public static class BoolSlotValidator {
        public static bool ValidateBoolSlot(Verifier verifier, uint position) {
            return verifier.aeo(position) && verifier.aeh(position, 4, 1ul, 1ul, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }
}

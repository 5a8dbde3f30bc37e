/*
 * Accepts the table at position only when all three verifier checks pass in turn, with field 4
 * checked using 1 and 1.
 */
namespace com.teldevel.cps.Runtime {
    public static class BoolFieldValidator {
        public static bool ValidateBoolField(Verifier verifier, uint position) {
            return verifier.aeo(position) && verifier.aeh(position, 4, 1ul, 1ul, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }
}

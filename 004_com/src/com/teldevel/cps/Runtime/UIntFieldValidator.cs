/*
 * All three verifier checks must pass for the table at position; field 4 gets 4 and 4, where the
 * bool checks pass 1 and 1.
 */
namespace com.teldevel.cps.Runtime {
    public static class UIntFieldValidator {
        public static bool ValidateUIntField(Verifier verifier, uint position) {
            return verifier.aeo(position) && verifier.aeh(position, 4, 4ul, 4ul, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }
}

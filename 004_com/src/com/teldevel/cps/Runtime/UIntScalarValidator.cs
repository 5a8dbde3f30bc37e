/*
 * The table at position passes only when all three verifier calls succeed in order, with field 4
 * checked using 4 and 4.
 */
namespace com.teldevel.cps.Runtime {
    public static class UIntScalarValidator {
        public static bool ValidateUIntScalar(Verifier verifier, uint position) {
            return verifier.aeo(position) && verifier.aeh(position, 4, 4ul, 4ul, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }
}

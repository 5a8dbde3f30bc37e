/*
 * This check is applied by EntryValidator to its fields 4, 6 and 8; all three verifier calls must
 * succeed, with field 4 going through vDA8uakILNYlZY0x4j9lEQdh with argument 1.
 */
namespace com.teldevel.cps.Runtime {
    public static class FieldValidator {
        public static bool ValidateOptionalField(Verifier verifier, uint position) {
            return verifier.aeo(position) && verifier.vDA8uakILNYlZY0x4j9lEQdh(position, 4, 1ul, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }
}

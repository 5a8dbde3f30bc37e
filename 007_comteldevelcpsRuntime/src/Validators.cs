/*
 * Checks that a table at a given position has the shape the structs in Datatypes.cs read. Each
 * validator opens the table, checks its fields and closes it, and && stops at the first failed
 * check and returns false.
 */
namespace com.teldevel.cps.Runtime {
    public static class UInt32Validator {
        /// <summary>
        /// Checks vtable offset 4 with 4 for both size arguments, the slot and width UInt32Field
        /// reads; the validators that pass 1 match the one-byte bool fields.
        /// </summary>
        public static bool IsValid(IFlagReader a, uint b) { return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4ul, 4ul, false) && a.VerifyTableEnd(b); }
    }
    public static class BoolValidator {
        public static bool IsValid(IFlagReader a, uint b) { return a.VerifyTableStart(b) && a.VerifyField(b, 4, 1ul, 1ul, false) && a.VerifyTableEnd(b); }
    }
    public static class UInt32RangeValidator {
        public static bool IsValid(IFlagReader a, uint b) { return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4ul, 4ul, false) && a.VerifyTableEnd(b); }
    }
    public static class ByteValidator {
        public static bool IsValid(IFlagReader a, uint b) { return a.VerifyTableStart(b) && a.VerifyField(b, 4, 1ul, 1ul, false) && a.VerifyTableEnd(b); }
    }
    public static class UInt32BitValidator {
        public static bool IsValid(IFlagReader a, uint b) { return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4ul, 4ul, false) && a.VerifyTableEnd(b); }
    }
    public static class ExtendedValidator {
        /// <summary>
        /// Adds a string check at offset 6 after the 4-byte field at offset 4, the same two slots
        /// EnumValueField reads for Kind and Label.
        /// </summary>
        public static bool IsValid(IFlagReader a, uint b) { return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4ul, 4ul, false) && a.VerifyString(b, 6, false) && a.VerifyTableEnd(b); }
    }
}

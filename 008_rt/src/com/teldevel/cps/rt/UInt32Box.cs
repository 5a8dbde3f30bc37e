/*
 * Holds a single uint that starts at 0; UInt32Field.ReadInto fills it and LicenseBridge sends it
 * as a request.
 */
namespace com.teldevel.cps.rt {
    public class UInt32Box {
        private uint value;

        public UInt32Box() {
            SetValue(0u);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public uint Value() {
            return value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(uint value) {
            this.value = value;
        }
    }
}

/*
 * Mutable uint holder that stays zero until SetValue; UIntTable copies its field into it and
 * builds tables from it.
 */
namespace com.teldevel.cps.Runtime {
    public class UIntBox2 {
        private uint value;
        public uint GetValue() {
            return value;
        }
        public UIntBox2()
        {
            SetValue(0u);
        }
        public void SetValue(uint newValue) {
            value = newValue;
        }
    }
}

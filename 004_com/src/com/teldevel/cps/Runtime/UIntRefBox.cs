/*
 * Mutable uint holder that starts at zero; UIntRefTable fills it from its field and builds tables
 * from its value.
 */
namespace com.teldevel.cps.Runtime {
    public class UIntRefBox {
        private uint value;
        public uint GetValue() {
            return value;
        }
        public UIntRefBox()
        {
            SetValue(0u);
        }
        public void SetValue(uint newValue) {
            value = newValue;
        }
    }
}

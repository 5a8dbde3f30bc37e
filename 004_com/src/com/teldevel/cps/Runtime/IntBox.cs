/*
 * Mutable int holder that stays zero until SetValue; IntTable copies its single field into it and
 * builds tables from it.
 */
namespace com.teldevel.cps.Runtime {
    public class IntBox {
        private int value;
        public IntBox()
        {
            SetValue(0);
        }
        public int GetValue() {
            return value;
        }
        public void SetValue(int newValue) {
            value = newValue;
        }
    }
}

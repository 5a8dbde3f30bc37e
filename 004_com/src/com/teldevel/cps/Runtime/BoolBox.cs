/*
 * Mutable holder for one bool that stays false until SetValue changes it; BoolTable copies its
 * field into it and builds tables from it.
 */
namespace com.teldevel.cps.Runtime {
    public class BoolBox {
        private bool value;
        public void SetValue(bool newValue) {
            value = newValue;
        }
        public bool GetValue() {
            return value;
        }
        public BoolBox()
        {
            SetValue(false);
        }
    }
}

/*
 * Holds a byte list that starts null rather than empty; FlatTable.CreateBytesVector checks for
 * null, and FlatTable.FillByteList replaces it with a new list.
 */
using System.Collections.Generic;
namespace com.teldevel.cps.Runtime {
    public class ByteList {
        private System.Collections.Generic.List<byte> items;
        public void SetItems(System.Collections.Generic.List<byte> value) {
            items = value;
        }
        public ByteList()
        {
            SetItems(null);
        }
        public System.Collections.Generic.List<byte> GetItems() {
            return items;
        }
    }
}

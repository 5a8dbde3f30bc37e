/*
 * Does the same job for a one-bool table paired with BoolBox. InitView stores the buffer and
 * position. GetBoolValue and SetBoolValue reach the byte of field 4 through afd. CreateBool wraps
 * the begin call, AddBoolValue and CreateBoolOffset, while ToBoolBox and CreateBoolFromBox convert
 * between the table and the box.
 */
namespace com.teldevel.cps.Runtime {
    public struct BoolTable : IEncodable {
        private BufferAccess access;
        public BoolBox ToBoolBox() {
            BoolBox box = new BoolBox();
            FillBoolBox(box);
            return box;
        }
        public static void EnsureBoolTableReady() {
            Bootstrap.ade();
        }
        public BoolTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public static void BeginBoolTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
        public static BoolTable GetRootAsBoolTable(ByteBuffer buffer) {
            return InitBoolFromBuffer(buffer, default(BoolTable));
        }
        public static Offset<BoolTable> CreateBoolFromBox(Builder builder, BoolBox box) {
            // A null box returns the default offset and leaves the builder untouched.
            if (box == null)
                return default(Offset<BoolTable>);
            return CreateBool(builder, box.GetValue());
        }
        public static void AddBoolValue(Builder builder, bool value) {
            // Writes slot 0, the field that the getter and setter later find with afd(4).
            builder.ZlT9G5xfbQf1t(0, value, false);
        }
        public static Offset<BoolTable> CreateBoolOffset(Builder builder) {
            return new Offset<BoolTable>(builder.lDrzb8yEghBeCl());
        }
        public bool SetBoolValue(bool value) {
            int offset = access.afd(4);
            // With no stored field there is no byte to overwrite, so the buffer stays unchanged
            // and false is returned.
            if (offset != 0) {
                // Stores 1 for true and 0 for false.
                access.bKVypUV3WKLp().UYZ3xoZbM(offset + access.aex(), (byte)(value != false ? 1 : 0));
                return true;
            }
            return false;
        }
        public static BoolTable InitBoolFromBuffer(ByteBuffer buffer, BoolTable table) {
            // The view starts at abv() plus the int stored at abv(), so 8 and 12 give 20.
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
        public static Offset<BoolTable> CreateBool(Builder builder, bool value) {
            builder.GuW6Hxh5b1zoj3Ig(1);
            AddBoolValue(builder, value);
            return CreateBoolOffset(builder);
        }
        public void FillBoolBox(BoolBox box) {
            box.SetValue(GetBoolValue());
        }
        public bool GetBoolValue() {
            int offset = access.afd(4);
            // A missing field reads as false, the same value a new BoolBox starts with.
            if (offset == 0) {
                return false;
            }
            return access.bKVypUV3WKLp().gbAPCgKQ8(offset + access.aex()) != 0;
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
    }
}

/*
 * Handles a one-uint table paired with UIntBox2. InitView or Init stores the buffer and position,
 * and GetUIntValue and SetUIntValue then reach field 4 through afd. CreateUInt wraps
 * BeginUIntTable's call, AddUIntValue and CreateUIntOffset, while ToUIntBox and CreateUIntFromBox
 * move the value between the table and the box.
 */
namespace com.teldevel.cps.Runtime {
    public struct UIntTable : IEncodable {
        private BufferAccess access;
        public UIntTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public static void EnsureUIntTableReady() {
            Bootstrap.ade();
        }
        public bool SetUIntValue(uint value) {
            int offset = access.afd(4);
            // Overwriting works only on a stored field; when afd(4) is 0, the buffer is unchanged
            // and false is returned.
            if (offset != 0) {
                access.bKVypUV3WKLp().qoZAqX94wnfCs(offset + access.aex(), value);
                return true;
            }
            return false;
        }
        public UIntBox2 ToUIntBox() {
            UIntBox2 box = new UIntBox2();
            FillUIntBox(box);
            return box;
        }
        public static Offset<UIntTable> CreateUInt(Builder builder, uint value) {
            builder.GuW6Hxh5b1zoj3Ig(1);
            AddUIntValue(builder, value);
            return CreateUIntOffset(builder);
        }
        public uint GetUIntValue() {
            int offset = access.afd(4);
            if (offset == 0) {
                // A missing field reads as 0, the value a new UIntBox2 starts with.
                return 0u;
            }
            // yow3Nnq4mfYno reads the uint at the field position plus aex().
            return access.bKVypUV3WKLp().yow3Nnq4mfYno(offset + access.aex());
        }
        public static UIntTable GetRootAsUIntTable(ByteBuffer buffer) {
            return InitUIntFromBuffer(buffer, default(UIntTable));
        }
        public static void BeginUIntTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
        public void FillUIntBox(UIntBox2 box) {
            box.SetValue(GetUIntValue());
        }
        public static Offset<UIntTable> CreateUIntFromBox(Builder builder, UIntBox2 box) {
            // A null box gives the default offset and adds nothing to the builder.
            if (box == null)
                return default(Offset<UIntTable>);
            return CreateUInt(builder, box.GetValue());
        }
        public static UIntTable InitUIntFromBuffer(ByteBuffer buffer, UIntTable table) {
            // The view position is abv() plus the int stored at abv(); for example, 4 and 16 give
            // 20.
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
        public static Offset<UIntTable> CreateUIntOffset(Builder builder) {
            return new Offset<UIntTable>(builder.lDrzb8yEghBeCl());
        }
        public static void AddUIntValue(Builder builder, uint value) {
            // Writes slot 0, which afd(4) finds when the table is read back.
            builder.acw(0, value, 0u);
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
    }
}

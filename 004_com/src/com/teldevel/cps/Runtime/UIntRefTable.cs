/*
 * Reads, changes and builds a table holding one uint, and converts it to and from UIntRefBox. A
 * view comes from GetRootAsUIntRefTable or Init, after which the getter and setter find the field
 * with afd(4). CreateUIntRef runs BeginUIntRefTable's call, AddUIntRefValue and
 * CreateUIntRefOffset on one Builder in that order.
 */
namespace com.teldevel.cps.Runtime {
    public struct UIntRefTable : IEncodable {
        private BufferAccess access;
        public static UIntRefTable GetRootAsUIntRefTable(ByteBuffer buffer) {
            return InitUIntRefFromBuffer(buffer, default(UIntRefTable));
        }
        public UIntRefBox ToUIntRefBox() {
            UIntRefBox box = new UIntRefBox();
            FillUIntRefBox(box);
            return box;
        }
        public static Offset<UIntRefTable> CreateUIntRefOffset(Builder builder) {
            return new Offset<UIntRefTable>(builder.lDrzb8yEghBeCl());
        }
        public void FillUIntRefBox(UIntRefBox box) {
            box.SetValue(GetUIntRefValue());
        }
        public static void BeginUIntRefTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
        public bool SetUIntValue(uint value) {
            int offset = access.afd(4);
            if (offset != 0) {
                // Writes the uint in place with qoZAqX94wnfCs; when afd(4) is 0 there is no field
                // to overwrite and false is returned.
                access.bKVypUV3WKLp().qoZAqX94wnfCs(offset + access.aex(), value);
                return true;
            }
            return false;
        }
        public static UIntRefTable InitUIntRefFromBuffer(ByteBuffer buffer, UIntRefTable table) {
            // Starts the view at abv() plus the int stored at abv(), so 8 and 12 give 20.
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
        public static Offset<UIntRefTable> CreateUIntRefFromBox(Builder builder, UIntRefBox box) {
            // A null box returns the default offset without touching the builder.
            if (box == null)
                return default(Offset<UIntRefTable>);
            return CreateUIntRef(builder, box.GetValue());
        }
        public static void AddUIntRefValue(Builder builder, uint value) {
            // Stores the value in slot 0, the field the getter reads at afd(4).
            builder.acw(0, value, 0u);
        }
        public static void EnsureUIntRefTableReady() {
            Bootstrap.ade();
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
        public UIntRefTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public static Offset<UIntRefTable> CreateUIntRef(Builder builder, uint value) {
            builder.GuW6Hxh5b1zoj3Ig(1);
            AddUIntRefValue(builder, value);
            return CreateUIntRefOffset(builder);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
        public uint GetUIntRefValue() {
            int offset = access.afd(4);
            if (offset == 0) {
                // An absent field reads as 0, matching a new UIntRefBox.
                return 0u;
            }
            // Reads the uint with yow3Nnq4mfYno at the field position plus aex().
            return access.bKVypUV3WKLp().yow3Nnq4mfYno(offset + access.aex());
        }
    }
}

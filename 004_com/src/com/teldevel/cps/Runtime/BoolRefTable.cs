/*
 * Reads, changes and builds a table that holds one bool, and copies it to and from a BoolRefBox. A
 * view is set up with GetRootAsBoolRefTable or Init, which store the position and buffer in
 * access. The getter and setter then find the field with afd(4) and work on one byte there.
 * CreateBoolRef runs BeginBoolRefTable's call, AddBoolRefValue and CreateBoolRefOffset on one
 * Builder, in that order.
 */
namespace com.teldevel.cps.Runtime {
    public struct BoolRefTable : IEncodable {
        /// <summary>
        /// Holds the position and buffer of the current view and stays default until Init or
        /// InitView runs, so the instance methods need one of those first.
        /// </summary>
        private BufferAccess access;
        public BoolRefBox ToBoolRefBox() {
            BoolRefBox box = new BoolRefBox();
            FillBoolRefBox(box);
            return box;
        }
        public static Offset<BoolRefTable> CreateBoolRefFromBox(Builder builder, BoolRefBox box) {
            // A null box yields the default offset and writes nothing, so the caller can tell that
            // no table was built.
            if (box == null)
                return default(Offset<BoolRefTable>);
            return CreateBoolRef(builder, box.GetValue());
        }
        public bool GetBoolValue() {
            int offset = access.afd(4);
            // afd gives 0 when the field is not in the table, and the value then reads as false,
            // like a fresh box.
            if (offset == 0) {
                return false;
            }
            // Any nonzero byte reads as true, not only 1.
            return access.bKVypUV3WKLp().gbAPCgKQ8(offset + access.aex()) != 0;
        }
        public bool SetBoolValue(bool value) {
            int offset = access.afd(4);
            // Only an existing field can be changed in place; when afd(4) gives 0, nothing is
            // written and false reports it.
            if (offset != 0) {
                access.bKVypUV3WKLp().UYZ3xoZbM(offset + access.aex(), (byte)(value != false ? 1 : 0));
                return true;
            }
            return false;
        }
        public BoolRefTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
        public void FillBoolRefBox(BoolRefBox box) {
            box.SetValue(GetBoolValue());
        }
        public static void EnsureBoolRefTableReady() {
            Bootstrap.ade();
        }
        public static BoolRefTable GetRootAsBoolRefTable(ByteBuffer buffer) {
            return InitBoolRefFromBuffer(buffer, default(BoolRefTable));
        }
        public static BoolRefTable InitBoolRefFromBuffer(ByteBuffer buffer, BoolRefTable table) {
            // The int read at abv() is added to abv() itself; for example, abv() 8 and a stored 12
            // start the view at 20.
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
        public static Offset<BoolRefTable> CreateBoolRefOffset(Builder builder) {
            return new Offset<BoolRefTable>(builder.lDrzb8yEghBeCl());
        }
        public static Offset<BoolRefTable> CreateBoolRef(Builder builder, bool value) {
            // The 1 here matches the single slot, 0, that AddBoolRefValue fills; EnumStringTable
            // passes 2 for its two slots.
            builder.GuW6Hxh5b1zoj3Ig(1);
            AddBoolRefValue(builder, value);
            return CreateBoolRefOffset(builder);
        }
        public static void BeginBoolRefTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
        public static void AddBoolRefValue(Builder builder, bool value) {
            builder.ZlT9G5xfbQf1t(0, value, false);
        }
    }
}

/*
 * Reads, changes and builds a table holding one int, and converts it to and from IntBox.
 * AddIntValue writes the field to builder slot 0, and a buffer view finds it with afd(4) once Init
 * or GetRootAsIntTable has set access. CreateInt wraps BeginIntTable's call, AddIntValue and
 * CreateIntOffset in that order.
 */
namespace com.teldevel.cps.Runtime {
    public struct IntTable : IEncodable {
        private BufferAccess access;
        public static void AddIntValue(Builder builder, int value) {
            builder.oHBjHobPs2jV(0, value, 0);
        }
        public static void BeginIntTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
        public bool SetIntValue(int value) {
            int offset = access.afd(4);
            // The int is overwritten in place through RLYam87XrMeX only when the field exists;
            // otherwise false is returned and the buffer is left alone.
            if (offset != 0) {
                access.bKVypUV3WKLp().RLYam87XrMeX(offset + access.aex(), value);
                return true;
            }
            return false;
        }
        public int GetIntValue() {
            int offset = access.afd(4);
            if (offset == 0) {
                // An absent field reads as 0, the same value a new IntBox holds.
                return 0;
            }
            // Reads with kP9WERM4ytJI, the same call InitIntFromBuffer uses to read the root int.
            return access.bKVypUV3WKLp().kP9WERM4ytJI(offset + access.aex());
        }
        public static Offset<IntTable> CreateIntFromBox(Builder builder, IntBox box) {
            // A null box yields the default offset and writes nothing.
            if (box == null)
                return default(Offset<IntTable>);
            return CreateInt(builder, box.GetValue());
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
        public IntTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public static Offset<IntTable> CreateInt(Builder builder, int value) {
            builder.GuW6Hxh5b1zoj3Ig(1);
            AddIntValue(builder, value);
            return CreateIntOffset(builder);
        }
        public static Offset<IntTable> CreateIntOffset(Builder builder) {
            return new Offset<IntTable>(builder.lDrzb8yEghBeCl());
        }
        public IntBox ToIntBox() {
            IntBox box = new IntBox();
            FillIntBox(box);
            return box;
        }
        public static IntTable GetRootAsIntTable(ByteBuffer buffer) {
            return InitIntFromBuffer(buffer, default(IntTable));
        }
        public void FillIntBox(IntBox box) {
            box.SetValue(GetIntValue());
        }
        public static void EnsureIntTableReady() {
            Bootstrap.ade();
        }
        public static IntTable InitIntFromBuffer(ByteBuffer buffer, IntTable table) {
            // The view position is abv() plus the int stored there, so abv() 4 and a stored 16
            // give 20.
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
    }
}

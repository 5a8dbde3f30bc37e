/*
 * Reads and builds a table with two fields, a Kind and a name string, and copies them to and from
 * a ContextInfo's Status and Message. The kind goes to builder slot 0 and is read at afd(4); the
 * name goes to slot 1 and is read at afd(6). CreateEnumStringFromBox first writes the message
 * through builder.acs and then hands the resulting StringRef to CreateEnumString.
 */
namespace com.teldevel.cps.Runtime {
    public struct EnumStringTable : IEncodable {
        private BufferAccess access;
        public ContextInfo ToEnumStringBox() {
            ContextInfo info = new ContextInfo();
            FillEnumStringBox(info);
            return info;
        }
        public static Offset<EnumStringTable> CreateEnumString(Builder builder, Kind kind, StringRef name) {
            // The 2 matches the two slots filled next; the name is added before the kind, but each
            // goes to its own slot.
            builder.GuW6Hxh5b1zoj3Ig(2);
            AddStringOffset(builder, name);
            AddKind(builder, kind);
            return CreateEnumStringOffset(builder);
        }
        public static void AddStringOffset(Builder builder, StringRef name) {
            builder.JRl4ixaa7X6YkUN(1, name.KAsZnF0veuC, 0);
        }
        public static void EnsureEnumStringTableReady() {
            Bootstrap.ade();
        }
        public static void AddKind(Builder builder, Kind kind) {
            // The kind is stored as its int value, which GetKind casts back.
            builder.oHBjHobPs2jV(0, (int)kind, 0);
        }
        public static Offset<EnumStringTable> CreateEnumStringOffset(Builder builder) {
            return new Offset<EnumStringTable>(builder.lDrzb8yEghBeCl());
        }
        public static Offset<EnumStringTable> CreateEnumStringFromBox(Builder builder, ContextInfo info) {
            if (info == null)
                return default(Offset<EnumStringTable>);
            // A null Message leaves message as a default StringRef, which is still passed on as
            // the name.
            StringRef name, message;
            if (info.Message != null) {
                message = builder.acs(info.Message);
            } else
                message = default(StringRef);
            // Message becomes the name field, so it round-trips through slot 1 and afd(6).
            name = message;
            return CreateEnumString(builder, info.Status, name);
        }
        /// <summary>
        /// Returns the same name field that GetName reads, as a nullable byte segment from afb(6).
        /// </summary>
        public System.Nullable<System.ArraySegment<byte>> GetNameSegment() {
            return access.afb(6);
        }
        public static EnumStringTable GetRootAsEnumStringTable(ByteBuffer buffer) {
            return InitEnumStringFromBuffer(buffer, default(EnumStringTable));
        }
        public byte[] GetRawBytes() {
            return access.WAzeTauvi7RuQr7ImpgxW_z<byte>(6);
        }
        public EnumStringTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public string GetName() {
            int offset = access.afd(6);
            // An absent name reads as null, so ToEnumStringBox leaves Message null.
            if (offset == 0)
                return null;
            return access.afa(offset + access.aex());
        }
        public static void BeginEnumStringTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(2);
        }
        public void FillEnumStringBox(ContextInfo info) {
            info.Status = GetKind();
            info.Message = GetName();
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
        public static EnumStringTable InitEnumStringFromBuffer(ByteBuffer buffer, EnumStringTable table) {
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
        public bool SetKind(Kind kind) {
            // Kind is read and written at afd(4), the field that AddKind fills through slot 0.
            int offset = access.afd(4);
            if (offset != 0) {
                // Overwrites the kind in place as an int; when the field is absent, nothing is
                // written and false is returned.
                access.bKVypUV3WKLp().RLYam87XrMeX(offset + access.aex(), (int)kind);
                return true;
            }
            return false;
        }
        public Kind GetKind() {
            int offset = access.afd(4);
            if (offset == 0) {
                // An absent kind reads as default(Kind), the enum value zero.
                return default(Kind);
            }
            // The cast does not check the range, so a stored 99 becomes Kind 99 even if no member
            // has that value.
            return (Kind)access.bKVypUV3WKLp().kP9WERM4ytJI(offset + access.aex());
        }
    }
}

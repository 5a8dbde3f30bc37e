/*
 * Holds a verifier check for a five-field table and a one-field table whose field is a byte
 * vector, with conversions to and from ByteList. Reading starts with GetRootAs or Init, after
 * which ReadByteAt, SetByteAt and GetVectorLength find the vector through afd(4) and afc. Building
 * writes the vector first with CreateBytes, CreateReversedVector, CreateFromPointer or
 * CreateFromSegment; each declares the count through ObeNcvxrfMBbiGMVB and closes with
 * KvnWKKRGpqyBwmI. FinishBuffer then wraps the returned WriteResult in the table.
 */
namespace com.teldevel.cps.Runtime {
    /// <summary>
    /// Fields 4, 6 and 8 are each checked by aea, with FieldValidator.ValidateOptionalField as the
    /// inner check; fields 10 and 12 are checked by aeh with 16 and 64. The &amp;&amp; chain stops
    /// at the first failure.
    /// </summary>
    public static class EntryValidator {
        public static bool Validate(Verifier verifier, uint position) {
            return verifier.aeo(position) && verifier.aea(position, 4, new FieldCheck(FieldValidator.ValidateOptionalField), false) && verifier.aea(position, 6, new FieldCheck(FieldValidator.ValidateOptionalField), false) && verifier.aea(position, 8, new FieldCheck(FieldValidator.ValidateOptionalField), false) && verifier.aeh(position, 10, 16ul, 1ul, false) && verifier.aeh(position, 12, 64ul, 1ul, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }
    public struct FlatTable : IEncodable {
        private BufferAccess access;
        public byte ReadByteAt(int index) {
            int offset = access.afd(4);
            if (offset == 0) {
                // An absent vector reads as 0 for every index.
                return 0;
            }
            // afc turns the field position into the vector's first element, and index is added to
            // it, so callers keep index from 0 to GetVectorLength() - 1, as FillByteList does.
            return access.bKVypUV3WKLp().gbAPCgKQ8(access.afc(offset) + index);
        }
        public static Offset<FlatTable> FinishOffset(Builder builder) {
            return new Offset<FlatTable>(builder.lDrzb8yEghBeCl());
        }
        public byte[] GetRawBytes() {
            return access.WAzeTauvi7RuQr7ImpgxW_z<byte>(4);
        }
        public FlatTable Init(int position, ByteBuffer buffer) {
            InitView(position, buffer);
            return this;
        }
        public static Offset<FlatTable> CreateBytesVector(Builder builder, ByteList list) {
            // A null list yields the default offset and builds nothing.
            if (list == null)
                return default(Offset<FlatTable>);
            WriteResult vector;
            vector = default(WriteResult);
            // If the items are null, the default WriteResult stays in vector and a table is still
            // finished around it.
            if (list.GetItems() != null) {
                byte[] bytes = list.GetItems().ToArray();
                // Goes through CreateReversedVector, which pushes the bytes one at a time from
                // last to first.
                vector = CreateReversedVector(builder, bytes);
            }
            return FinishBuffer(builder, vector);
        }
        public static FlatTable GetRootAs(ByteBuffer buffer) {
            return InitFromBuffer(buffer, default(FlatTable));
        }
        public static void BeginTable(Builder builder) {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
        public ByteBuffer GetByteBuffer() {
            return access.bKVypUV3WKLp();
        }
        public static void EnsureFlatTableReady() {
            Bootstrap.ade();
        }
        public ByteList ToByteList() {
            ByteList list = new ByteList();
            FillByteList(list);
            return list;
        }
        public static WriteResult CreateBytes(Builder builder, byte[] data) {
            // Declares the count and then hands the whole array over in one call, unlike the
            // per-byte pushes in CreateReversedVector.
            builder.ObeNcvxrfMBbiGMVB(1, data.Length, 1);
            builder.ZKy3HsOqw<byte>(data);
            return builder.KvnWKKRGpqyBwmI();
        }
        public bool SetByteAt(int index, byte value) {
            int offset = access.afd(4);
            // Only bytes inside an existing vector can be overwritten; without the field, false is
            // returned and nothing changes.
            if (offset != 0) {
                access.bKVypUV3WKLp().UYZ3xoZbM(access.afc(offset) + index, value);
                return true;
            }
            return false;
        }
        public void FillByteList(ByteList list) {
            // Always installs a new list, even when the vector is absent, so ToByteList gives an
            // empty list rather than null items.
            list.SetItems(new System.Collections.Generic.List<byte>());
            // GetVectorLength is evaluated on each pass, and a length of 0 means ReadByteAt is
            // never called.
            for (int i = 0; i < GetVectorLength(); i++)
                list.GetItems().Add(ReadByteAt(i));
        }
        public static Offset<FlatTable> FinishBuffer(Builder builder, WriteResult vector) {
            // Opens one slot and stores the vector in slot 0, the field that afd(4) finds when the
            // table is read.
            builder.GuW6Hxh5b1zoj3Ig(1);
            AddRootOffset(builder, vector);
            return FinishOffset(builder);
        }
        public int GetVectorLength() {
            int offset = access.afd(4);
            if (offset == 0) {
                return 0;
            }
            // The element count comes from nUbwlE7Xud6SRbYW9p at the field position, and it is 0
            // when the vector is absent.
            return access.nUbwlE7Xud6SRbYW9p(offset);
        }
        public static void StartVector(Builder builder, int count) {
            builder.ObeNcvxrfMBbiGMVB(1, count, 1);
        }
        public static WriteResult CreateReversedVector(Builder builder, byte[] data) {
            builder.ObeNcvxrfMBbiGMVB(1, data.Length, 1);
            // Pushes from the last index down, so {1, 2, 3} is pushed as 3, then 2, then 1.
            for (int i = data.Length - 1; i >= 0; i--)
                builder.nu5BI2tJxqAiB(data[i]);
            return builder.KvnWKKRGpqyBwmI();
        }
        public System.Nullable<System.ArraySegment<byte>> GetSegment() {
            return access.afb(4);
        }
        public static FlatTable InitFromBuffer(ByteBuffer buffer, FlatTable table) {
            return table.Init(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }
        public static void AddRootOffset(Builder builder, WriteResult vector) {
            builder.JRl4ixaa7X6YkUN(0, vector.aet, 0);
        }
        public static WriteResult CreateFromPointer(Builder builder, System.IntPtr pointer, int length) {
            // The same length drives both the declared count and the copy from pointer.
            builder.ObeNcvxrfMBbiGMVB(1, length, 1);
            builder.dLbetB3Qb<byte>(pointer, length);
            return builder.KvnWKKRGpqyBwmI();
        }
        public static WriteResult CreateFromSegment(Builder builder, System.ArraySegment<byte> segment) {
            // segment.Count, not the length of the underlying array, sets the count, so only the
            // segment's bytes are written.
            builder.ObeNcvxrfMBbiGMVB(1, segment.Count, 1);
            builder.acf<byte>(segment);
            return builder.KvnWKKRGpqyBwmI();
        }
        public void InitView(int position, ByteBuffer buffer) {
            access = new BufferAccess(position, buffer);
        }
    }
}
